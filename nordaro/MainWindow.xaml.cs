using System;



using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Navigation;
using System.Windows.Shapes;

using Microsoft.Win32;
using System.Windows.Forms;

using nordaro.common;
using nordaro.impl;
using utilDownloadui;
using Core = nordaro.impl.Core;

namespace nordaro
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : NavigationWindow
    {
        private bool m_bCustomDisplayArea = false;
        private int m_top = 0;
        private int m_left = 0;
        private int m_width = 0;
        private int m_height = 0;

        private Core core = null;

        /// <summary>
        /// Core must be initialized before Param is read below. The window covers the primary
        /// screen unless DisplayArea supplies its own area.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            core = Core.GetInstance();
            core.Init();

            this.Loaded += new RoutedEventHandler(windowLoaded);
            this.SizeChanged += new SizeChangedEventHandler(sizeChanged);

            System.Drawing.Rectangle pDisplay = Screen.PrimaryScreen.Bounds;

            m_left = 0;
            m_top = 0;
            m_width = pDisplay.Width;
            m_height = pDisplay.Height;

            // Width and height must both be nonzero; a zero in either ignores the whole
            // DisplayArea, including Left and Top.
            if (core.Param.DisplayArea.Width != 0 && core.Param.DisplayArea.Height != 0)
            {
                m_left = core.Param.DisplayArea.Left;
                m_top = core.Param.DisplayArea.Top;
                m_width = core.Param.DisplayArea.Width;
                m_height = core.Param.DisplayArea.Height;
                m_bCustomDisplayArea = true;
            }

            this.Width = m_width;
            this.Height = m_height;
            this.Top = m_top;
            this.Left = m_left;

        }

        /// <summary>
        /// The language is set before navigating, so the first page reads its text in the right
        /// language. An unknown language falls back to Japanese.
        /// </summary>
        void windowLoaded(object sender, RoutedEventArgs e)
        {
            SystemEvents.DisplaySettingsChanged += new EventHandler(onResolutionChanged);

            switch (core.Param.Lang ) {
            case InitialParam.Language.Exp:
                TextResource.Setting = SETTING.EXP;
                break;

            case InitialParam.Language.Chn:
                TextResource.Setting = SETTING.CHN;
                break;

            case InitialParam.Language.Jpn:
            default:
                TextResource.Setting = SETTING.JPN;
                break;
            }

            // A server picks its first page from the initial scene, with unknown scenes going to
            // download confirm. A client always shows the client page.
            if (core.Param.IsServer)
            {
                switch (core.Param.InitialScene)
                {
                    case InitialParam.Scene.SceneStay :
                        NavigationService.Navigate(new Uri(TextResource.XAML_PATH_DOWNLOAD_DONE, UriKind.Relative));
                        break;
                    case InitialParam.Scene.SceneConfirming:
                        NavigationService.Navigate(new Uri(TextResource.XAML_PATH_VERSIONUP_CONFIRM, UriKind.Relative));
                        break;
                    case InitialParam.Scene.Downloading:
                    default:
                        NavigationService.Navigate(new Uri(TextResource.XAML_PATH_DOWNLOAD_CONFIRM, UriKind.Relative));
                        break;
                }
            }
            else
            {
                NavigationService.Navigate(new Uri(TextResource.XAML_PATH_CLIENT, UriKind.Relative));
            }
        }

        /// <summary>
        /// Keeps the hosted page the same size as the window.
        /// </summary>
        private void sizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (NavigationService.Content != null)
            {
                (NavigationService.Content as Page).Width = e.NewSize.Width;
                (NavigationService.Content as Page).Height = e.NewSize.Height;
            }
        }

        private void onResolutionChanged(object sender, EventArgs e)
        {
            resize();
        }

        /// <summary>
        /// A custom area is reapplied unchanged. Otherwise the window is refitted to the new
        /// primary-screen bounds, and the page follows the window.
        /// </summary>
        private void resize()
        {
            if (m_bCustomDisplayArea) 
            {
                this.Width = m_width;
                this.Height = m_height;
                this.Top = m_top;
                this.Left = m_left;
            }
            else
            {
                System.Drawing.Rectangle pDisplay = Screen.PrimaryScreen.Bounds;

                this.Left = 0;
                this.Top = 0;
                this.Width = pDisplay.Width;
                this.Height = pDisplay.Height;
            }

            if (NavigationService.Content != null)
            {
                (NavigationService.Content as Page).Width = this.Width;
                (NavigationService.Content as Page).Height = this.Height;
            }
        }

    }
}
