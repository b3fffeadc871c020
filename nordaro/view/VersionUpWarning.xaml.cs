/*
 * WPF page code-behind that only sizes the page, copying WindowWidth and WindowHeight into its
 * Width and Height when it loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// versionup_warning.xaml の相互作用ロジック
    /// </summary>
    public partial class VersionUpWarning : Page
    {
        public VersionUpWarning()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Loaded may fire more than once, and each time repeats this sizing.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
