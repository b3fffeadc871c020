using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.usbio
{
	/// <summary>
	/// Menu Page class
	/// </summary>
	public partial class Menu : Page
	{
		/// <summary>
		/// Static so the selection outlives this page instance and is restored on the next Menu; -1
		/// means nothing remembered.
		/// </summary>
		static int m_current = -1;

		private List<LinkButton> m_list = new List<LinkButton>();

		#region Constructor/Destructor

		/// <summary>
		/// constructor
		/// </summary>
		public Menu()
		{
			InitializeComponent();

			//set event handler
			this.Loaded += PageLoaded;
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
			// The add order sets the indices kept in m_current: 0 is input, 1 is exit.
			m_list.Add(m_input);
			m_list.Add(m_exit);

			//set focus
			if (0 > m_current){ m_current = m_list.IndexOf(m_exit); }
			m_list[m_current].Focused = true;
		}

		/// <summary>
		/// Page Unload Event Handler
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">RoutedEventArgs</param>
		private void PageUnloaded(object sender, RoutedEventArgs e)
		{
			foreach (LinkButton button in m_list)
			{
				// LinkButton defines no ==, so this compares references; if no entry matches,
				// m_current keeps its value.
				if (button == LinkButton.LastFocused)
				{
					if (m_exit == button)
					{
						// Leaving on exit stores -1, which the next load turns back into the exit
						// index.
						m_current = -1;
					}
					else
					{
						m_current = m_list.IndexOf(button);
					}
				}
			}

			(this.DataContext as SolririxViewModel).release();
		}

		#endregion
	}
}
