/*
 * Base UserControl that gives derived controls two WPF dependency properties, a focus flag that
 * defaults to false and a KeyEvent slot with no default, so it reads null until set, plus one
 * static ProcessedId number.
 */
using System.Windows;
using System.Windows.Controls;
using nordaro.impl;

namespace nordaro.customControl
{
    public class BaseControl : UserControl
    {
        public static readonly DependencyProperty HasFocusProperty =
        DependencyProperty.Register("HasFocus", typeof(bool), typeof(BaseControl),
                                    new PropertyMetadata(false));

        public static readonly DependencyProperty KeyEventProperty =
        DependencyProperty.Register("KeyEvent", typeof(KeyEvent), typeof(BaseControl));

        // コンストラクタ
        public BaseControl() { }

        public static ulong ProcessedId
        {
            get { return processedId; }
            set { processedId = value; }
        }
        /// <summary>
        /// Static, so every BaseControl shares this one value; it starts at the largest ulong
        /// rather than zero.
        /// </summary>
        private static ulong processedId = ulong.MaxValue;

        public bool HasFocus
        {
            get { return (bool)GetValue(HasFocusProperty); }
            set { SetValue(HasFocusProperty, value); }
        }
        public KeyEvent KeyEvent
        {
            get { return (KeyEvent)GetValue(KeyEventProperty); }
            set { SetValue(KeyEventProperty, value); }
        }
    }
}
