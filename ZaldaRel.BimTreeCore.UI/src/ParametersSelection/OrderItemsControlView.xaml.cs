using System.Windows.Controls;

namespace ZaldaRel.BimTreeCore.UI.ParametersSelection;

/// <summary>
///     Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
    /// <summary>
    /// Only loads the XAML; the control adds no behavior in code.
    /// </summary>
    public OrderItemsControlView()
    {
        InitializeComponent();
    }
}
