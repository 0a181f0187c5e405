using System.ComponentModel;
using System.Windows;
using ZaldaRel.BimTreeCore.UI.ParametersSelection;
using ZaldaRel.Wpf.Preload;

namespace ZaldaRel.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Interaction logic for SimpleSelectItemsMainWindow.xaml.
    /// </summary>
    public partial class SimpleSelectItemsMainWindow : Window
    {

        /// <summary>
        /// Preloader.Load runs before InitializeComponent parses the XAML.
        /// </summary>
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();

            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        /// <summary>
        /// DataContext must already be a ViewModelBase here, or the cast throws.
        /// </summary>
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
                // Cancelling keeps the window open when the view model refuses.
                e.Cancel = true;
                return;
            }
            vm.Close -= CloseView;
            vm.CloseView(true);
        }

        /// <summary>
        ///     A hook to of the view model to close the view
        /// </summary>
        /// <param name="b">The result value for the Windows DialogResult</param>
        public void CloseView(bool b)
        {
            // Setting DialogResult throws unless the window was opened with ShowDialog.
            DialogResult = b;
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).Close -= CloseView;
            Close();
        }
    }
}
