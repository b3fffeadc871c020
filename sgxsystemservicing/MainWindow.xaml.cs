/*
 * On load, chooses the text resource language from the value GetProperty returns, subscribes to
 * display changes and navigates to the menu page. After a display settings change, it sizes the
 * window and the current page to the primary screen's bounds.
 */
namespace sgxsystemservicing
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainWindow : System.Windows.Navigation.NavigationWindow
    {
        public MainWindow()
        {
            InitializeComponent();
            Loaded += new RoutedEventHandler(windowLoaded);
        }

        private void windowLoaded(object sender, RoutedEventArgs e)
        {
            // A static system event; the window is resized only after a display change, not at
            // startup.
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += onResolutionChanged;
            sgxsystemservicing.common.GetProperty gp = new sgxsystemservicing.common.GetProperty();
            string lang = gp.getLanguage();
            // The comparisons ignore case through ToLower, so "EN" also maps to EXP; any other
            // value, including an empty one, falls back to JPN.
            if ("ja" == lang.ToLower())
            {
                common.TextResource.Setting = sgxsystemservicing.common.SETTING.JPN;
            }
            else if ("en" == lang.ToLower())
            { 
                common.TextResource.Setting = sgxsystemservicing.common.SETTING.EXP;
            }
            else if ("zhcn" == lang.ToLower())
            { 
                common.TextResource.Setting = sgxsystemservicing.common.SETTING.CHN;
            }
            else
            {
                common.TextResource.Setting = sgxsystemservicing.common.SETTING.JPN;
            }
            this.NavigationService.Navigate(new Uri(@"progressmode\menu.xaml", UriKind.Relative));
        }

        private void onResolutionChanged(object sender, EventArgs e)
        {
            this.resize();
        }

        private void resize()
        {
            // Uses the primary screen's bounds whichever monitor the window is on, and expects the
            // current navigation content to be a Page.
            Rectangle rec = Screen.PrimaryScreen.Bounds;
            this.Width = rec.Width;
            this.Height = rec.Height;
            //子ウィンドウサイズ宣言
            (this.NavigationService.Content as Page).Width
                = rec.Width;
            (this.NavigationService.Content as Page).Height
                = rec.Height;
        }

    }
}
