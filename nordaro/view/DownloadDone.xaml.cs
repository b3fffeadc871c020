/*
 * WPF page code-behind that only sizes itself: after loading, its Width and Height are copied from
 * WindowWidth and WindowHeight.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace nordaro.view
{
    /// <summary>
    /// download_done.xaml の相互作用ロジック
    /// </summary>
    public partial class DownloadDone : Page
    {
        public DownloadDone()
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent, so it fires whenever the page is
            // loaded, possibly more than once.
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
