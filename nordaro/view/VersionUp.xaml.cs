/*
 * WPF page code-behind that sets the page's Width and Height from WindowWidth and WindowHeight
 * once it is loaded.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// versionup.xaml の相互作用ロジック
    /// </summary>
    public partial class VersionUp : Page
    {
        public VersionUp()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Each Loaded event reapplies the size, not just the first one.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
