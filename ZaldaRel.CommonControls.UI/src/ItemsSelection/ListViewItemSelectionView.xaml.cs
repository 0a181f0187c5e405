/*
 * A WPF user control whose layout and behavior come wholly from its XAML.
 */
using System.Windows.Controls;

namespace ZaldaRel.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// ListViewItemSelectionView
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ListViewItemSelectionView()
        {
            // Loads the XAML content; without it the control would render nothing.
            InitializeComponent();
        }
    }
}
