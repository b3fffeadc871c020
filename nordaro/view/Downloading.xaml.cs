/*
 * WPF page code-behind that, on load, sets the page's Width and Height to WindowWidth and
 * WindowHeight.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// downloading.xaml の相互作用ロジック
    /// </summary>
    public partial class Downloading : Page
    {
        public Downloading()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Fires on each Loaded event, so a reloaded page gets resized again.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
