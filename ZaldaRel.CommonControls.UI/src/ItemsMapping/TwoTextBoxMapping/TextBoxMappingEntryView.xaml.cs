/*
 * User control whose code-behind only builds its XAML-defined content through InitializeComponent.
 */
using System.Windows.Controls;

namespace ZaldaRel.CommonControls.UI.ItemsMapping.TwoTextBoxMapping;

public partial class TextBoxMappingEntryView : UserControl
{
    public TextBoxMappingEntryView()
    {
        this.InitializeComponent();
    }
}
