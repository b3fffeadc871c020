using System.Windows;
using System.Windows.Controls;

namespace melrirex.logomode
{
    /// <summary>
    /// Boot screen: shows the daemon's boot steps and errors; TEST then Enter opens the test menu.
    /// </summary>
    public partial class Menu : Page
    {
        public Menu()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // The page takes the keyboard focus so that Enter reaches its key binding.
            this.Focus();
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            ( this.DataContext as common.SolririxViewModel ).release();
        }
    }
}
