/*
 * Closes the window hosting an element when its attached Close property changes to true; a change
 * to false closes nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace melrirex.common
{
    public class CloseWindowAttachedBehavior
    {
        public static readonly DependencyProperty CloseProperty =
            DependencyProperty.RegisterAttached("Close", typeof(bool), typeof(CloseWindowAttachedBehavior), new PropertyMetadata(false, OnCloseChanged));

        public static bool GetClose(DependencyObject obj) { return (bool)obj.GetValue(CloseProperty); }
        public static void SetClose(DependencyObject obj, bool value) { obj.SetValue(CloseProperty, value); }

        private static void OnCloseChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A Page hosted directly by a Window has that Window as Parent; otherwise
            // Window.GetWindow looks the window up from the element.
            Window window = (d as Page).Parent as Window;

            if (window == null)
                window = Window.GetWindow(d);

              if (GetClose(d)) window.Close();
        }
    }
}
