/*
 * User control whose constructor only loads its XAML markup and adds no other behavior.
 */
using System.Windows.Controls;

namespace ZaldaRel.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingView : UserControl
{
    public TextBoxMappingView()
    {
        this.InitializeComponent();
    }
}
