/*
 * Code-behind for a user control that adds no logic beyond construction.
 */
using System.Windows.Controls;
using ZaldaRel.Common.ExtensionMethods;
using ZaldaRel.ElementExtentions;
using ZaldaRel.Wpf.Preload;

namespace ZaldaRel.BimTreeCore.UI.Grouping;

/// <summary>
///     Interaction logic for SimpleSelectItemsView.xaml
/// </summary>
public partial class SimpleSelectItemsView : UserControl
{
    public SimpleSelectItemsView()
    {
        // Runs before InitializeComponent, so preloading finishes before the XAML content is
        // built.
        Preloader.Load();
        InitializeComponent();
    }
}
