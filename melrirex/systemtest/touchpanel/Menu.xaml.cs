using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.touchpanel
{
	/// <summary>
	/// Menu Page class
	/// </summary>
	public partial class Menu : Page
	{
		/// <summary>
		/// Static, shared by every instance of this page; -1 means no entry remembered.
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
			// The indices in m_current follow this order: 0 is confirmation, 1 is exit.
			m_list.Add(m_confirmation);
			m_list.Add(m_exit);

			//set focus
			m_exit.Focused = true;
			if (0 > m_current) { m_current = m_list.IndexOf(m_exit); }
			// The remembered entry takes focus last, replacing the default focus on exit.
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
				// The match is by reference; when none matches, the previous m_current stays.
				if (button == LinkButton.LastFocused)
				{
					if (m_exit == button)
					{
						// Exit is stored as -1 so the next load falls back to exit.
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
