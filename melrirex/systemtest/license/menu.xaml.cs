/*
 * A license page whose view model builds the displayed license text and whose code-behind scrolls
 * that text. The view model reads the file named by the current License data as UTF-16, then
 * appends a language-specific file (English unless an acquired language setting picks Japanese or
 * Simplified Chinese) when that file exists. A push-service input raises ScrollDown, which the
 * page turns into a PageDown on its scroll viewer. License-change notifications from the manager
 * rebuild the text until unloading releases the view model, which then unsubscribes.
 */
using melrirex.common;
using melrirex.usercontrol;

using solririx;
using solririx.share;
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace melrirex.systemtest.license
{
    public partial class Menu : Page
    {
        public Menu()
        {
            // Hooks ScrollDown only when the new DataContext is this file's ViewModel; other
            // context types are ignored, and each assignment of a ViewModel adds one more handler.
            this.DataContextChanged += ( o, e ) => {
                var viewModel = this.DataContext as ViewModel;
                if ( null != viewModel ) {
                    viewModel.ScrollDown += ( sender, arg ) => {
                        // Runs PageDown through the scroll viewer's dispatcher so the scroll
                        // happens on its UI thread whichever thread raised ScrollDown.
                        m_scrollViewer.Dispatcher.Invoke( () => {
                            m_scrollViewer.PageDown();
                        } );
                    };
                }
            };
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(PageLoaded);
            this.Unloaded += new RoutedEventHandler(PageUnloaded);
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // Initial focus goes to the exit button each time the page loads.
            m_exit.Focused = true;
        }

        private void PageUnloaded(object sender, RoutedEventArgs e)
        {
            ( this.DataContext as SolririxViewModel ).release();
        }
    }

    internal class ViewModel : SolririxViewModel
    {
        private STATE m_exitState;
        private string m_licenseTerms;

        public event EventHandler<EventArgs> ScrollDown;

        public System.Windows.Input.ICommand CloseCommand { get; private set; }

        public string LicenseTerms
        {
            get
            {
                return m_licenseTerms;
            }
            private set
            {
                setValue( value, ref m_licenseTerms, "LicenseTerms" );
            }
        }

        public STATE ExitState
        {
            get
            {
                return m_exitState;
            }
            protected set
            {
                setValue( value, ref m_exitState, "ExitState" );
            }
        }

        private License m_info;

        public ViewModel()
        {
            ExitState = STATE.Enable;

            // The subscription is undone in onRelease, so the view model must be released to stop
            // receiving license changes.
            m_manager.isLicenseChanged += onLicenseChanged;
            m_info = m_manager.Data.m_license;
            setValue();
        }

        protected override void onRelease()
        {
            m_manager.isLicenseChanged -= onLicenseChanged;
        }

        private void setValue()
        {
            // Clearing first means a failed read of both files leaves empty text rather than text
            // from an earlier license.
            LicenseTerms = "";
            var languageFilePath = Properties.common_resources.LICENSE_EN_FILE_NAME;
            // Without an acquired language setting, the English file stays selected.
            if ( m_manager.SequenceData.m_bAcquiredLanguageSetting ) {
                switch ( m_manager.SequenceData.m_languageSetting.m_setting ) {
                case LanguageSetting.SETTING.JAPANESE:
                    languageFilePath = Properties.common_resources.LICENSE_JA_FILE_NAME;
                    break;
                case LanguageSetting.SETTING.SIMPLIFIED_CHINESE:
                    languageFilePath = Properties.common_resources.LICENSE_ZH_FILE_NAME;
                    break;
                default:
                    languageFilePath = Properties.common_resources.LICENSE_EN_FILE_NAME;
                    break;
                }
            }
            StreamReader sr = null;
            try {
                // A missing or unreadable license file is swallowed here, leaving LicenseTerms
                // empty, and the language file is still tried below.
                sr = new StreamReader( m_info.m_wszLicenseFilePath, Encoding.GetEncoding( "utf-16" ) );
                LicenseTerms = sr.ReadToEnd();
                sr.Close();
                sr.Dispose();
            } catch {
                if ( null != sr ) {
                    sr.Close();
                    sr.Dispose();
                }
            }

            // The language file name is resolved against the current directory, so it is appended
            // only if it exists there.
            if ( File.Exists( languageFilePath ) ) {
                sr = null;
                try {
                    sr = new StreamReader( Path.GetFullPath( languageFilePath ), Encoding.GetEncoding( "utf-16" ) );
                    // Appended directly after the license-file text with no separator.
                    LicenseTerms += sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                } catch {
                    if ( null != sr ) {
                        sr.Close();
                        sr.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the license data and rebuilds the whole text, including the language file.
        /// </summary>
        private void onLicenseChanged( License info )
        {
            m_info = info;
            setValue();
        }

        protected override void onPushService()
        {
            // With no page subscribed, the push input does nothing.
            if ( null != ScrollDown ) {
                ScrollDown( this, EventArgs.Empty );
            }
        }
    }
}
