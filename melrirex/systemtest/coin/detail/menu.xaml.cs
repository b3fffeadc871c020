using melrirex.common;
using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.coin.detail
{
    public partial class Menu : Page
    {
        #region Constructor
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public Menu()
        {
            // Creates m_exit, which PageLoaded sets focus on, so it must run before any handler
            // can fire.
            InitializeComponent();
            Loaded += PageLoaded;
            // WPF can raise Unloaded each time the page leaves the tree, so release runs on every
            // unload; DataContext must then be a SolririxViewModel.
            Unloaded += PageUnloaded;
        }
        #endregion

        #region EventHandler
        /// <summary>
        /// Loadedイベントハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト。</param>
        /// <param name="e">イベント発生オブジェクト引数。</param>
        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // 終了ボタンにフォーカスを当てる。
            m_exit.Focused = true;
        }

        /// <summary>
        /// Unloadedイベントハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト。</param>
        /// <param name="e">イベント発生オブジェクト引数。</param>
        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            // リソース開放処理呼び出し
            (DataContext as SolririxViewModel).release();
        }
        #endregion
    }
}
