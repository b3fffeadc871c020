using System.Windows;
using System.Windows.Controls;

using melrirex.common;

namespace melrirex.systemtest.network.test
{
    /// <summary>
    /// menu.xaml の相互作用ロジック
    /// </summary>
    public partial class Menu : Page
    {
        /// <summary>
        /// Has no Loaded handler, so no focus is set here.
        /// </summary>
        public Menu()
        {
            InitializeComponent();
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        /// <summary>
        /// DataContext must be a SolririxViewModel, otherwise the cast gives null and release
        /// throws.
        /// </summary>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            (this.DataContext as SolririxViewModel).release();
        }
    }
}
