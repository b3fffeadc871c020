using System.Windows;
using System.Windows.Controls;

using melrirex.common;

namespace melrirex.systemtest.coin.cost
{
	/// <summary>
	/// Game cost page: the eight cost rows and the exit back to the coin menu.
	/// </summary>
	public partial class Menu : Page
	{
		public Menu()
		{
			InitializeComponent();
			this.Loaded += new RoutedEventHandler(PageLoaded);
			this.Unloaded += new RoutedEventHandler(PageUnloaded);
		}

		/// <summary>
		/// Focus goes to the exit link on every load.
		/// </summary>
		private void PageLoaded(object sender, RoutedEventArgs e)
		{
			m_exit.Focused = true;
		}

		/// <summary>
		/// Releases the view model on every unload.
		/// </summary>
		private void PageUnloaded(object sender, RoutedEventArgs e)
		{
			(DataContext as SolririxViewModel).release();
		}
	}
}
