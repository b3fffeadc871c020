using System.Windows;
using System.Windows.Controls;

using melrirex.common;

namespace melrirex.systemtest.network.main
{
    /// <summary>
    /// menu.xaml の相互作用ロジック
    /// </summary>
    public partial class Menu : Page
    {
        public Menu()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        /// <summary>
        /// Every load puts focus on the exit button; no earlier position is restored on this
        /// screen.
        /// </summary>
        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            m_exit.Focused = true;
        }

        /// <summary>
        /// DataContext must be a SolririxViewModel, otherwise the cast gives null and release
        /// throws.
        /// </summary>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SolririxViewModel).release();
        }
    }
}
