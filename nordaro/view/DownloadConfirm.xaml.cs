/*
 * A WPF page that builds its XAML-defined content and, once loaded, sets its own size from
 * WindowWidth and WindowHeight.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// DownloadConfirm.xaml の相互作用ロジック
    /// </summary>
    public partial class DownloadConfirm : Page
    {
        public DownloadConfirm()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// The size is applied on Loaded rather than in the constructor, so it is set after the
        /// page's content has been built.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            Width = WindowWidth;
            Height = WindowHeight;
        }
    }
}
