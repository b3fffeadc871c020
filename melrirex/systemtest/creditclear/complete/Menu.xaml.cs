using melrirex.common;
using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.creditclear.complete
{
    /// <summary>
    /// Credit clear complete page: shows the state after the clear and leads back to the main menu.
    /// </summary>
    public partial class Menu : Page
    {
        public Menu()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // Exit is the only entry on this page, so focus starts there.
            m_exit.Focused = true;
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            (DataContext as SolririxViewModel).release();
        }
    }
}
