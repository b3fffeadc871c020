/*
 * Page whose loading marks m_exit as focused and whose unloading calls release on its
 * SolririxViewModel data context.
 */
using System.Windows;
using System.Windows.Controls;
using melrirex.common;

namespace melrirex.systemtest.dipsw
{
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
            m_exit.Focused = true;
        }

        /// <summary>
        /// Requires the DataContext to be a SolririxViewModel by the time the page unloads.
        /// </summary>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            (DataContext as SolririxViewModel).release();
        }
    }
}
