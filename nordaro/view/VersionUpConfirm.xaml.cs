/*
 * WPF page code-behind with no logic beyond sizing: on load, the page takes its Width and Height
 * from WindowWidth and WindowHeight.
 */
using System.Windows;
using System.Windows.Controls;

namespace nordaro.view
{
    /// <summary>
    /// versionup_confirm.xaml の相互作用ロジック
    /// </summary>
    public partial class VersionUpConfirm : Page
    {
        public VersionUpConfirm()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(pageLoaded);
        }

        /// <summary>
        /// Runs on every Loaded event, reapplying the size each time.
        /// </summary>
        private void pageLoaded(object sender, RoutedEventArgs e)
        {
            this.Width = WindowWidth;
            this.Height = WindowHeight;
        }
    }
}
