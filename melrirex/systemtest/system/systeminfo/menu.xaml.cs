/*
 * A WPF page that focuses m_exit when it loads and releases its SolririxViewModel data context
 * when it unloads.
 */
using System.Windows;
using System.Windows.Controls;
using melrirex.common;

namespace melrirex.systemtest.system.systeminfo
{
	public partial class Menu : Page
	{
		public Menu()
		{
			this.InitializeComponent();

			this.Loaded += pageLoaded;
			this.Unloaded += pageUnloaded;
		}

		private void pageLoaded(object sender, RoutedEventArgs e)
		{
			m_exit.Focused = true;
		}

		/// <summary>
		/// The as-cast needs DataContext to hold a SolririxViewModel at unload.
		/// </summary>
		private void pageUnloaded(object sender, RoutedEventArgs e)
		{
			(this.DataContext as SolririxViewModel).release();
		}
	}
}
