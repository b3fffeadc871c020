/*
 * A monitor grid test page that focuses its exit button on load and releases its view model on
 * unload.
 */
using melrirex.usercontrol;

using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.monitor.grid
{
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
            m_exit.Focused = true;
        }

        /// <summary>
        /// Release lets the view model drop whatever it holds once the page leaves.
        /// </summary>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            ( this.DataContext as common.SolririxViewModel ).release();
        }
    }
}
