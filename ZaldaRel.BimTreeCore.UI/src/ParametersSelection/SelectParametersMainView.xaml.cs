using System.ComponentModel;
using System.Windows;
using ZaldaRel.Wpf.Preload;

namespace ZaldaRel.BimTreeCore.UI.ParametersSelection;

/// <summary>
///     Interaction logic for SelectParametersMainView.xaml
/// </summary>
public partial class SelectParametersMainView : Window
{
    /// <summary>
    /// Preloader.Load and the event hooks come before InitializeComponent parses the XAML.
    /// </summary>
    public SelectParametersMainView()
    {
        Preloader.Load();
        Closing += ViewClosing;
        Loaded += MainView_Loaded;

        InitializeComponent();
    }

    private void MainView_Loaded(object sender, RoutedEventArgs e)
    {
        ((Wpf.Extensions.Base.ViewModelBase)DataContext).ViewLoaded();
        // Unhooked so ViewLoaded runs once even if Loaded fires again.
        Loaded -= MainView_Loaded;
    }

    private void ViewClosing(object? sender, CancelEventArgs e)
    {
        var vm = (Wpf.Extensions.Base.ViewModelBase)DataContext;
        if (!vm.CanClose(null))
        {
            e.Cancel = true;
            return;
        }

        // Unhooked first so a Close raised by the view model cannot reenter this closing window.
        vm.Close -= CloseView;
        vm.CloseView(true);
    }

    /// <summary>
    ///     A hook to of the view model to close the view
    /// </summary>
    /// <param name="b">The result value for the Windows DialogResult</param>
    public void CloseView(bool b)
    {
        DialogResult = b;
        ((Wpf.Extensions.Base.ViewModelBase)DataContext).Close -= CloseView;
        Close();
    }
}
