/*
 * WPF page code-behind whose only behaviour is sizing the page from WindowWidth and WindowHeight
 * when it loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// error.xaml の相互作用ロジック
    /// </summary>
    public partial class Error : Page
    {
        public Error()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Runs on every Loaded event, so the size is applied again each time.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
