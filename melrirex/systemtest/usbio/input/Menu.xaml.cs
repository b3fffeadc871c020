using System.Windows;
using System.Windows.Controls;

using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.usbio.input
{
	/// <summary>
	/// Menu Page class
	/// </summary>
	public partial class Menu : Page
	{
		#region Constructor/Destructor

		/// <summary>
		/// constructor
		/// </summary>
		public Menu()
		{
			// This page keeps no remembered selection, so every load focuses the exit entry.
			InitializeComponent();

			//set event handler
			this.Loaded += PageLoaded;
			// On unload the view model is released, so DataContext must be a SolririxViewModel by
			// then; any other type makes the as-cast null and the call throw.
			this.Unloaded += PageUnloaded;
		}

		#endregion
		#region Control Event Handler

		/// <summary>
		/// Page Load Event Handler
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">RoutedEventArgs</param>
		private void PageLoaded(object sender, RoutedEventArgs e)
		{
			//set focus
			m_exit.Focused = true;
		}

		/// <summary>
		/// Page Unload Event Handler
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">RoutedEventArgs</param>
		private void PageUnloaded(object sender, RoutedEventArgs e)
		{
			(this.DataContext as SolririxViewModel).release();
		}

		#endregion
	}
}
