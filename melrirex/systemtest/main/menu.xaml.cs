/*
 * A main menu page that restores keyboard focus to the entry chosen on an earlier visit. On unload
 * it stores the index of the last focused button in a static field shared by all instances, and on
 * load it focuses that entry. Leaving from the exit button resets the field so the next visit
 * starts on exit.
 */
using melrirex.usercontrol;

using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.main
{
    public partial class Menu : Page
    {
        /// <summary>
        /// Filled in display order on every load, so indexes in m_current refer to this order.
        /// </summary>
        private List<LinkButton> m_list = new List<LinkButton>();

        /// <summary>
        /// Static so the position survives page recreation; -1 means "start on exit".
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
            m_list.Add( m_sysInfo );
            m_list.Add( m_storageInfo );
            m_list.Add( m_usbIoTest );
            m_list.Add( m_monitorTest );
            m_list.Add( m_speakerTest );
            m_list.Add( m_coinAssignments );
            m_list.Add( m_creditClear );
            m_list.Add( m_clockSetting );
            m_list.Add( m_networkSetting );
            m_list.Add( m_systemConfiguration );
            m_list.Add( m_thirdPartyLicense );
            m_list.Add( m_touchPanel );
            m_list.Add( m_exit );
        
            if ( 0 > m_current ) {
                m_current = m_list.IndexOf( m_exit );
            }
            m_list[ m_current ].Focused = true;
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            foreach ( var item in m_list ) {
                // Only the button that last held focus updates the stored position.
                if ( item != LinkButton.LastFocused ) {
                    continue;
                }
                if ( m_exit == item ) {
                    m_current = -1;
                } else {
                    m_current = m_list.IndexOf( item );
                }
                break;
            }

            ( this.DataContext as common.SolririxViewModel ).release();
        }
    }
}
