using System.Windows;
using System.Windows.Controls;



using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.coin.emoney
{
    /// <summary>
    /// Interaction logic for Menu.xaml
    /// </summary>
    public partial class Menu : Page
    {
        public Menu()
        {
            InitializeComponent();
            // Focus is set on every load and the shared view model released on every unload.
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            m_exit.Focused = true;
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            // DataContext must hold a SolririxViewModel when the page unloads, because the as cast
            // gives null for anything else.
            (this.DataContext as SolririxViewModel).release();
        }

    }
}
