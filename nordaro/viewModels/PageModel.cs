using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

using nordaro.common;
using nordaro.impl;

namespace nordaro.viewModels
{
    /// <summary>
    /// Base of the page view models, set as a page's DataContext. While its page is loaded the
    /// model hears Core.Error and turns the Test and Service switches into KeyEvent for the tiles.
    /// </summary>
    internal class PageModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Core.Error sends an error again on every tick, so the error screen is opened only once.
        /// </summary>
        private static bool m_bErrorShown = false;

        private string m_version;
        private KeyEvent m_keyEvent;

        /// <summary>
        /// Passes the Loaded and Unloaded of every page to the PageModel in its DataContext.
        /// </summary>
        static PageModel()
        {
            EventManager.RegisterClassHandler(typeof(Page), FrameworkElement.LoadedEvent, new RoutedEventHandler(pageLoaded));
            EventManager.RegisterClassHandler(typeof(Page), FrameworkElement.UnloadedEvent, new RoutedEventHandler(pageUnloaded));
        }

        public PageModel()
        {
            ExitCommand = new DelegateCommand(ExitExecute);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected Core Core
        {
            get { return Core.GetInstance(); }
        }

        /// <summary>
        /// Ends the program.
        /// </summary>
        public ICommand ExitCommand { get; private set; }

        public string Version
        {
            get { return m_version; }
            protected set { SetValue(value, ref m_version); }
        }

        /// <summary>
        /// A new event on each switch press: Test is Enter, Service is Next.
        /// </summary>
        public KeyEvent KeyEvent
        {
            get { return m_keyEvent; }
            private set { SetValue(value, ref m_keyEvent); }
        }

        protected void SetValue<T>(T value, ref T field, [CallerMemberName] string name = "")
        {
            if (!EqualityComparer<T>.Default.Equals(value, field)) {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

        protected virtual void OnLoad() { }

        protected virtual void OnUnload() { }

        /// <summary>
        /// Opens the error screen.
        /// </summary>
        protected virtual void ErrorOccured(int number)
        {
            if (!m_bErrorShown) {
                m_bErrorShown = true;
                Navigate(TextResource.XAML_PATH_ERROR);
            }
        }

        protected void ExitExecute(object parameter)
        {
            Core.Exit();
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Opens a page by its address, e.g. TextResource.XAML_PATH_DOWNLOAD_DONE.
        /// </summary>
        protected void Navigate(string path)
        {
            ((NavigationWindow)Application.Current.MainWindow).Navigate(new Uri(path, UriKind.Relative));
        }

        private static void pageLoaded(object sender, RoutedEventArgs e)
        {
            if ((sender as Page)?.DataContext is PageModel model) {
                model.Core.Error.OnError += model.ErrorOccured;
                model.Core.Input.SwitchOnNow[(int)utilDownloadui.Input.Switch.Test] = () => model.KeyEvent = new KeyEvent(KeyEvent.Key.Enter);
                model.Core.Input.SwitchOnNow[(int)utilDownloadui.Input.Switch.Service] = () => model.KeyEvent = new KeyEvent(KeyEvent.Key.Next);
                model.OnLoad();
            }
        }

        private static void pageUnloaded(object sender, RoutedEventArgs e)
        {
            if ((sender as Page)?.DataContext is PageModel model) {
                model.Core.Error.OnError -= model.ErrorOccured;
                model.OnUnload();
            }
        }

        /// <summary>
        /// A command that runs the given method.
        /// </summary>
        protected class DelegateCommand : ICommand
        {
            private readonly Action<object> m_execute;

            public DelegateCommand(Action<object> execute)
            {
                m_execute = execute;
            }

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter)
            {
                return true;
            }

            public void Execute(object parameter)
            {
                m_execute(parameter);
            }
        }
    }
}
