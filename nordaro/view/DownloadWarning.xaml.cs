/*
 * WPF page code-behind with one job: when the page is loaded, it takes its Width and Height from
 * WindowWidth and WindowHeight.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// download_warning.xaml の相互作用ロジック
    /// </summary>
    public partial class DownloadWarning : Page
    {
        public DownloadWarning()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Loaded can be raised again, which repeats this sizing.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
