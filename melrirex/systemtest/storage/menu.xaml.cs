using System.Windows;

namespace melrirex.systemtest.storage
{
    /// <summary>
    /// Interaction logic for Menu.xaml
    /// </summary>
    public partial class Menu
    {
        public Menu()
        {
            InitializeComponent();
            Loaded += PageLoaded;
            Unloaded += PageUnloaded;
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // Runs on every load, so the exit link gets focus each time.
            m_exit.Focused = true;
        }

        /// <summary>
        /// Expects DataContext to be a SolririxViewModel; its resources are released whenever this
        /// page unloads.
        /// </summary>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            (DataContext as common.SolririxViewModel).release();
        }

    }
}
