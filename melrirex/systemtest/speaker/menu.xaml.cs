using melrirex.usercontrol;

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.speaker
{
    /// <summary>
    /// Speaker test page
    /// </summary>
    public partial class Menu : Page
    {
        private List<LinkButton> m_list = new List<LinkButton>();

        /// <summary>
        /// Static, so the focused channel survives leaving and re-creating the page; -1 means none
        /// and selects Exit.
        /// </summary>
        private static int m_current = -1;

        public Menu()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // Order must match the layout, because m_current is an index into this list.
            m_list.Add(m_frontLeft);
            m_list.Add(m_frontRight);
            m_list.Add(m_rearLeft);
            m_list.Add(m_rearRight);
            m_list.Add(m_center);
            m_list.Add(m_woofer);
            m_list.Add(m_sideLeft);
            m_list.Add(m_sideRight);
            m_list.Add(m_exit);

            if (0 > m_current)
            {
                m_current = m_list.IndexOf(m_exit);
            }
            m_list[m_current].Focused = true;
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (var item in m_list)
            {
                if (item != LinkButton.LastFocused)
                {
                    continue;
                }
                // Leaving through Exit resets the memory so the next visit starts on Exit.
                m_current = (m_exit == item) ? -1 : m_list.IndexOf(item);
                break;
            }

            (this.DataContext as common.SolririxViewModel).release();
        }
    }
}
