/*
 * Credit clear selection menu page that always puts focus on the exit button when it loads. It
 * keeps no earlier choice, unlike the coin menu. On unload it releases the view model.
 */
using melrirex.common;
using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.creditclear.select
{
    /// <summary>
    /// Menu.xaml の相互作用ロジック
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

            // Focus starts on exit on every load, whichever button was used last.
            m_exit.Focused = true;
        }
        /// <summary>
        /// ページアンロード時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {

            (DataContext as SolririxViewModel).release();
        }
    }
}
