using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;

namespace melrirex.usercontrol
{
    /// <summary>
    /// Edits an IPv4 address held as a uint, first part in the highest byte (192.168.0.1 is
    /// 0xC0A80001). Return starts editing; each part is stepped with Return or Up and Down, Tab and
    /// Right move on, Left moves back. OK runs Command with the edited address as a boxed uint;
    /// Cancel goes back to Value.
    /// </summary>
    public partial class IpAddressSetting : UserControl
    {
        //==========================================================
        // Property
        //==========================================================
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(IpAddressSetting), new FrameworkPropertyMetadata("", onTextChanged));

        /// <summary>
        /// Label shown before the address.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        private static void onTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            IpAddressSetting ip = obj as IpAddressSetting;
            if (ip != null)
                ip.m_label.Text = ip.Text;
        }

        //--------------------------------------------------------------------
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(uint), typeof(IpAddressSetting), new FrameworkPropertyMetadata(0u, onValueChanged));

        /// <summary>
        /// The address shown; while editing, a change of Value is taken only when editing ends.
        /// </summary>
        public uint Value
        {
            get { return (uint)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        private static void onValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            IpAddressSetting ip = obj as IpAddressSetting;
            if (ip != null && !ip.m_bActive)
                ip.show(ip.Value);
        }

        //--------------------------------------------------------------------
        public static readonly DependencyProperty StateProperty =
            DependencyProperty.Register("State", typeof(STATE), typeof(IpAddressSetting), new FrameworkPropertyMetadata(STATE.Enable, onStateChanged));

        /// <summary>
        /// Only Enable lets the address be edited; Hidden hides the control.
        /// </summary>
        public STATE State
        {
            get { return (STATE)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        private static void onStateChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            IpAddressSetting ip = obj as IpAddressSetting;
            if (ip != null)
            {
                ip.m_edit.Focusable = (STATE.Enable == ip.State);
                ip.Visibility = (STATE.Hidden == ip.State) ? Visibility.Collapsed : Visibility.Visible;
            }
        }

        //--------------------------------------------------------------------
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(IpAddressSetting));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        //==========================================================
        // Constructor
        //==========================================================
        public IpAddressSetting()
        {
            InitializeComponent();

            m_parts = new Button[] { m_part0, m_part1, m_part2, m_part3 };
            m_bActive = false;
            show(Value);
        }

        //==========================================================
        // Event
        //==========================================================
        private void enter(object sender, KeyEventArgs e)
        {
            // The key tunnels through this outer button first, so while editing it is left to the
            // parts, OK and Cancel.
            if (e.Key == Key.Return && !m_bActive)
            {
                active();
                e.Handled = true;
            }
        }

        private void editPart(object sender, KeyEventArgs e)
        {
            int index = Array.IndexOf(m_parts, sender);
            // Each part wraps within 0..255 and never carries into its neighbour.
            int shift = 24 - 8 * index;
            uint part = (m_editValue >> shift) & 0xFF;
            if (e.Key == Key.Return || e.Key == Key.Up)
                part = (part + 1) & 0xFF;
            else if (e.Key == Key.Down)
                part = (part + 0xFF) & 0xFF;
            else if (e.Key == Key.Tab || e.Key == Key.Right)
                ((3 == index) ? m_ok : m_parts[index + 1]).Focus();
            else if (e.Key == Key.Left)
                ((0 == index) ? m_cancel : m_parts[index - 1]).Focus();
            show((m_editValue & ~(0xFFu << shift)) | (part << shift));

            e.Handled = true;
        }

        private void editOk(object sender, KeyEventArgs e)
        {
            keyDown(true, e, m_cancel, m_part3);
        }

        private void editCancel(object sender, KeyEventArgs e)
        {
            keyDown(false, e, m_part0, m_ok);
        }

        private Button[] m_parts;
        private uint m_editValue;
        private bool m_bActive;

        private void show(uint value)
        {
            m_editValue = value;
            for (int i = 0; i < m_parts.Length; i++)
                m_parts[i].Content = string.Format("{0,3}", (value >> (24 - 8 * i)) & 0xFF);
        }

        private void active()
        {
            m_bActive = true;

            foreach (Button part in m_parts)
                part.Focusable = true;

            m_ok.Visibility = Visibility.Visible;
            m_cancel.Visibility = Visibility.Visible;

            // Focus starts on Cancel, so a stray Return leaves edit mode without applying
            // anything.
            m_cancel.Focus();
        }

        private void nonActive()
        {
            m_bActive = false;

            foreach (Button part in m_parts)
                part.Focusable = false;

            m_ok.Visibility = Visibility.Hidden;
            m_cancel.Visibility = Visibility.Hidden;

            // Shows Value again: the address the command has stored, or the old one after Cancel.
            show(Value);
            m_edit.Focus();
        }

        private void keyDown(bool bOk, KeyEventArgs e, Button next, Button prev)
        {
            if (e.Key == Key.Return)
            {
                if (bOk && Command != null && Command.CanExecute(m_editValue))
                    Command.Execute(m_editValue);
                nonActive();
            }
            else if (e.Key == Key.Tab || e.Key == Key.Right)
                next.Focus();
            else if (e.Key == Key.Left)
                prev.Focus();

            e.Handled = true;
        }

        //==================================================================
        // GotFocus, LostFocus
        //==================================================================
        //--------------------------------------------------
        public static readonly DependencyProperty AcquiredFocusProperty =
            DependencyProperty.Register("AcquiredFocus", typeof(ICommand), typeof(IpAddressSetting));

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
            DependencyProperty.Register("LoseFocus", typeof(ICommand), typeof(IpAddressSetting));

        public ICommand LoseFocus
        {
            get { return (ICommand)GetValue(LoseFocusProperty); }
            set { SetValue(LoseFocusProperty, value); }
        }

        private void onLoseFocus(object sender, RoutedEventArgs e)
        {
            // Not raised while editing, because focus moving among the parts also fires LostFocus
            // on the outer button.
            if (!m_bActive && LoseFocus != null && LoseFocus.CanExecute(this))
                LoseFocus.Execute(this);
        }
    }
}
