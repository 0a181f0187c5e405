using System.Windows.Controls;

namespace ZaldaRel.BimTreeCore.UI.ParametersSelection;

/// <summary>
///     Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
    /// <summary>
    /// Only loads the XAML; the control adds no behavior in code.
    /// </summary>
    public AddRemoveItemsControlView()
    {
        InitializeComponent();
    }
}
