using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

using Microsoft.Win32;

namespace melrirex
{
    /// <summary>
    /// main_window.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : NavigationWindow
    {
        private bool m_bCustomDisplayArea = false;
        private int m_top = 0;
        private int m_left = 0;
        private int m_width = 0;
        private int m_height = 0;

        /// <summary>
        /// The window covers the primary screen unless the daemon's display data (which App
        /// waits for) supplies its own area.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();

            this.Loaded += new RoutedEventHandler(windowLoaded);
            this.SizeChanged += new SizeChangedEventHandler(sizeChanged);

            System.Drawing.Rectangle pDisplay = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

            m_left = 0;
            m_top = 0;
            m_width = pDisplay.Width;
            m_height = pDisplay.Height;

            // Width and height must both be nonzero; a zero in either ignores the whole area,
            // including Left and Top.
            solririx.share.Display display = util.share.Manager.getInstance().DisplayData;
            if (display.m_width != 0 && display.m_height != 0)
            {
                m_left = display.m_left;
                m_top = display.m_top;
                m_width = display.m_width;
                m_height = display.m_height;
                m_bCustomDisplayArea = true;
            }

            this.Width = m_width;
            this.Height = m_height;
            this.Top = m_top;
            this.Left = m_left;
        }

        /// <summary>
        /// Opens the boot screen; App has already set the language.
        /// </summary>
        void windowLoaded(object sender, RoutedEventArgs e)
        {
            SystemEvents.DisplaySettingsChanged += new EventHandler(onResolutionChanged);

            NavigationService.Navigate(new Uri("logomode/menu.xaml", UriKind.Relative));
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
                System.Drawing.Rectangle pDisplay = System.Windows.Forms.Screen.PrimaryScreen.Bounds;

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
