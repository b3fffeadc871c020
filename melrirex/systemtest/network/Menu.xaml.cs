/*
 * Remembers which of four link buttons on the network menu was last focused, and restores that
 * focus when the menu is shown again. PageLoaded fills the button list and focuses the saved
 * entry. PageUnloaded stores the index of LinkButton.LastFocused in a static field, because the
 * page object is recreated, and then releases the view model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using melrirex.common;
using melrirex.usercontrol;

namespace melrirex.systemtest.network
{
    /// <summary>
    /// menu.xaml の相互作用ロジック
    /// </summary>
    public partial class Menu : Page
    {
        /// <summary>
        /// -1 means no saved position. Being static, it is shared by every Menu instance, so a
        /// newly built page still reads the value saved by the previous page's Unloaded handler.
        /// </summary>
        static int m_current = -1; //ライフサイクルの都合上静的

        /// <summary>
        /// The order of the Add calls in PageLoaded fixes the indices that m_current stores: main
        /// 0, extended 1, test 2, exit 3.
        /// </summary>
        List<LinkButton> m_list = new List<LinkButton>();

        public Menu()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            m_list.Add(m_mainNetwork);
            m_list.Add(m_extendNetwork);
            m_list.Add(m_networkTest);
            m_list.Add(m_exit);

            // On the first load m_current is -1, so focus goes to m_exit at index 3.
            if (0 > m_current)
            {
                m_current = m_list.IndexOf(m_exit);
            }
            m_list[m_current].Focused = true;
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            //一つのページから別のページへ遷移した場合は、"遷移先で"Pageloadedが呼ばれた後にPageUnloadedが呼ばれるみたい
            foreach (var e_button in m_list)
            {
                // Only a button that matches the static LinkButton.LastFocused updates m_current.
                // If none matches, the earlier value stays.
                if (e_button == LinkButton.LastFocused)
                {
                    //最後にフォーカスしていたものが"終了"の場合は-1にする
                    if (m_exit == e_button)
                    {
                        m_current = -1;
                    }
                    else
                    {
                        // For example, if the test button was last focused, 2 is saved and that
                        // button gets focus on the next load.
                        m_current = m_list.IndexOf(e_button);
                    }
                }
            }
            (this.DataContext as SolririxViewModel).release();
        }
    }
}
