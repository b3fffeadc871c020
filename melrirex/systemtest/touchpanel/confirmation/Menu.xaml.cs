using System;
using System.Windows;
using System.Windows.Controls;

using melrirex.usercontrol;
using melrirex.common;

namespace melrirex.systemtest.touchpanel.confirmation
{
	public partial class Menu : Page
	{
		public Menu()
		{
			InitializeComponent();


			// ページの表示が終了した時処理する関数を登録
			Loaded += new RoutedEventHandler(PageLoaded);

			// ページを抜ける際に処理する関数を登録
			Unloaded += new RoutedEventHandler(PageUnloaded);
		}


		/// <summary>
		/// Loaded fires on every visit to the page, so the exit button regains focus each time.
		/// </summary>
		private void PageLoaded(Object sender, RoutedEventArgs e)
		{
			// 終了ボタンにフォーカスを当てる
			m_exit.Focused = true;
		}

		/// <summary>
		/// DataContext must hold a SolririxViewModel by unload, because the cast result is used
		/// unchecked.
		/// </summary>
		private void PageUnloaded(Object sender, RoutedEventArgs e)
		{
			// 処理後に明示的にリソース解放する
			(DataContext as SolririxViewModel).release();
		}
	}
}
