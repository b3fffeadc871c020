/*
 * WPF page code-behind whose only logic sets the page's Width and Height from WindowWidth and
 * WindowHeight once the page loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// client.xaml の相互作用ロジック
    /// </summary>
    public partial class Client : Page
    {
        public Client()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Runs on every Loaded event, so the size is reapplied each time.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
