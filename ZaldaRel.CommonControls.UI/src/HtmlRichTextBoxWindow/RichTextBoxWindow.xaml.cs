/*
 * Window that calls Preloader.Load before InitializeComponent builds its XAML content; the OK
 * click handler only closes it.
 */
using System.Windows;
using ZaldaRel.Wpf.Preload;

namespace ZaldaRel.CommonControls.UI.HtmlRichTextBoxWindow;

public partial class RichTextBoxWindow : Window
{
	public RichTextBoxWindow()
	{
        Preloader.Load();
        InitializeComponent();
    }

	private void OkClick(object sender, RoutedEventArgs e)
	{
		Close();
	}
}
