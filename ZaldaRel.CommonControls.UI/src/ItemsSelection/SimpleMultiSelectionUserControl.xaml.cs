/*
 * WPF code-behind whose constructor loads the layout declared in the paired XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using UserControl = System.Windows.Controls.UserControl;

namespace ZaldaRel.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Interaction logic for SimpleMultiSelectionUserControl.xaml
    /// </summary>
    public partial class SimpleMultiSelectionUserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Named XAML elements are unset until this runs, so keep it first.
            this.InitializeComponent();
        }
    }
}
