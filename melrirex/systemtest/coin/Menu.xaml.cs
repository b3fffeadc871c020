/*
 * Coin test menu page that remembers which of its four link buttons had focus when the page was
 * left, and puts focus back on that button when the page is shown again. The memory is kept in a
 * static index, so it is shared by every instance of this page. The exit button stands for
 * "nothing remembered" and is also the default focus. The view model is released on each unload.
 */
using melrirex.common;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using melrirex.usercontrol;

namespace melrirex.systemtest.coin
{
    /// <summary>
    /// コインテストメニュー画面
    /// </summary>
    public partial class Menu : Page
    {
        /// <summary>
        /// Index into m_list of the button to focus on load; -1 means none is remembered, so the
        /// exit button is focused.
        /// </summary>
        private static int m_current = -1;

        private List<LinkButton> m_list = new List<LinkButton>();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Menu()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        /// <summary>
        /// ページロード時イベント
        /// リストを生成
        /// 前の画面へフォーカスを復帰
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // The order of these adds fixes the saved indexes, e.g. m_cost is index 1 and m_exit
            // is index 3.
            m_list.Add(m_detail);
            m_list.Add(m_cost);
            m_list.Add(m_emoney);
            m_list.Add(m_exit);

            if( 0 > m_current )
            {
                m_current = m_list.IndexOf(m_exit);
            }
            // On a first visit m_current is -1 and becomes 3, so the exit button gets focus.
            m_list[m_current].Focused = true;
        }

        /// <summary>
        /// ページアンロード時イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            foreach (var element in m_list)
            {
                if (element == LinkButton.LastFocused)
                {
                    // Leaving through exit clears the memory, so the next visit starts on exit
                    // again.
                    if (m_exit == element)
                    {
                        m_current = -1;
                    }
                    else
                    {
                        m_current = m_list.IndexOf(element);
                    }
                }
            }
            (DataContext as SolririxViewModel).release();
        }
    }
}
