/*
 * Code-behind for a user control that only builds its XAML-defined content and has no logic of its
 * own.
 */
using System.Windows.Controls;

namespace ZaldaRel.BimTreeCore.UI.ParametersSelection;

/// <summary>
///     Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        InitializeComponent();
    }
}
