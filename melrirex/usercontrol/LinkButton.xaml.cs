using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace melrirex.usercontrol
{
    /// <summary>
    /// State of a LinkButton. Disable and Loading make it unselectable; Hidden hides it.
    /// </summary>
    public enum STATE
    {
        Enable,
        Disable,
        Loading,
        Hidden
    }

    /// <summary>
    /// Menu entry: selecting it (Return, the TEST button) runs its Command and/or follows its
    /// Link, a page address from the project root such as systemtest/main/menu.xaml.
    /// </summary>
    public partial class LinkButton : UserControl
    {
        //==========================================================
        // Property
        //==========================================================
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(LinkButton), new FrameworkPropertyMetadata(null, onTextChanged));

        /// <summary>
        /// The label.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void onTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            LinkButton button = obj as LinkButton;
            if (button != null)
                button.m_text.Text = button.Text;
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(string), typeof(LinkButton), new FrameworkPropertyMetadata(null, onValueChanged));

        /// <summary>
        /// Optional value shown beside the label.
        /// </summary>
        public string Value
        {
            get { return (string)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static void onValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            LinkButton button = obj as LinkButton;
            if (button != null)
                button.m_value.Text = button.Value;
        }

        public static readonly DependencyProperty StateProperty =
            DependencyProperty.Register("State", typeof(STATE), typeof(LinkButton), new FrameworkPropertyMetadata(STATE.Enable, onStateChanged));

        public STATE State
        {
            get { return (STATE)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        private static void onStateChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            LinkButton button = obj as LinkButton;
            if (button != null)
            {
                // A disabled button can take neither focus nor a selection.
                button.m_button.IsEnabled = (button.State == STATE.Enable);
                button.Visibility = (button.State == STATE.Hidden) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        public static readonly DependencyProperty LinkProperty =
            DependencyProperty.Register("Link", typeof(string), typeof(LinkButton));

        public string Link
        {
            get { return (string)GetValue(LinkProperty); }
            set { SetValue(LinkProperty, value); }
        }

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(LinkButton));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(LinkButton));

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public static readonly DependencyProperty CommandDoneProperty =
            DependencyProperty.Register("CommandDone", typeof(bool), typeof(LinkButton), new FrameworkPropertyMetadata(false, onCommandDoneChanged));

        /// <summary>
        /// Turns true when the view model reports its Command finished; the Link of a selected
        /// button is followed then.
        /// </summary>
        public bool CommandDone
        {
            get { return (bool)GetValue(CommandDoneProperty); }
            set { SetValue(CommandDoneProperty, value); }
        }

        private static void onCommandDoneChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            LinkButton button = obj as LinkButton;
            if (button != null && button.CommandDone)
            {
                // Back to false without dropping the binding, so the next completion is a change
                // again.
                button.SetCurrentValue(CommandDoneProperty, false);
                if (button.m_bWaitCommandDone)
                {
                    button.m_bWaitCommandDone = false;
                    button.navigate();
                }
            }
        }

        /// <summary>
        /// Set true to give the button keyboard focus.
        /// </summary>
        public bool Focused
        {
            get { return m_button.IsKeyboardFocused; }
            set
            {
                if (value)
                    m_button.Focus();
            }
        }

        /// <summary>
        /// The LinkButton last selected. It is set on selection, not on focus: the next page's
        /// Loaded focuses its own button before this page's Unloaded reads it.
        /// </summary>
        public static LinkButton LastFocused { get; private set; }

        /// <summary>
        /// True from selecting a button with a Command and a Link until CommandDone turns true.
        /// </summary>
        private bool m_bWaitCommandDone = false;

        //==========================================================
        // Constructor
        //==========================================================
        public LinkButton()
        {
            InitializeComponent();
        }

        //==========================================================
        // Event
        //==========================================================
        private void onSelect(object sender, RoutedEventArgs e)
        {
            LastFocused = this;
            if (Command != null)
            {
                if (Command.CanExecute(CommandParameter))
                {
                    // Set before Execute, since a command may report CommandDone at once.
                    m_bWaitCommandDone = !string.IsNullOrEmpty(Link);
                    Command.Execute(CommandParameter);
                }
            }
            else
            {
                navigate();
            }
        }

        /// <summary>
        /// Navigates to Link from the project root ("/"), not from the current page's folder. A
        /// command that finishes after its page was left finds no navigation service and goes
        /// nowhere.
        /// </summary>
        private void navigate()
        {
            if (!string.IsNullOrEmpty(Link))
                NavigationService.GetNavigationService(this)?.Navigate(new Uri("/" + Link, UriKind.Relative));
        }

        //==================================================================
        // GotFocus, LostFocus
        //==================================================================
        //--------------------------------------------------
        public static readonly DependencyProperty AcquiredFocusProperty =
            DependencyProperty.Register("AcquiredFocus", typeof(ICommand), typeof(LinkButton));

        public ICommand AcquiredFocus
        {
            get { return (ICommand)GetValue(AcquiredFocusProperty); }
            set { SetValue(AcquiredFocusProperty, value); }
        }

        private void onAcquiredFocus(object sender, RoutedEventArgs e)
        {
            if (AcquiredFocus != null && AcquiredFocus.CanExecute(this))
                AcquiredFocus.Execute(this);
        }

        //--------------------------------------------------
        public static readonly DependencyProperty LoseFocusProperty =
            DependencyProperty.Register("LoseFocus", typeof(ICommand), typeof(LinkButton));

        public ICommand LoseFocus
        {
            get { return (ICommand)GetValue(LoseFocusProperty); }
            set { SetValue(LoseFocusProperty, value); }
        }

        private void onLoseFocus(object sender, RoutedEventArgs e)
        {
            if (LoseFocus != null && LoseFocus.CanExecute(this))
                LoseFocus.Execute(this);
        }
    }
}
