/*
 * Attached boolean that switches a Menu between error and loading displays: true starts the
 * ErrorMessage storyboard, hides the loading element and enlarges the step text to 60; false stops
 * it and restores both.
 */
using System.Windows;
using System.Windows.Media.Animation;

namespace melrirex.logomode
{
    public class ErrorAttachedBehavior
    {
        /// <summary>
        /// The default is false, so the callback first fires when the flag is set to true.
        /// </summary>
        public static readonly DependencyProperty IsErrorProperty
                   = DependencyProperty.RegisterAttached("IsError", typeof(bool), typeof(ErrorAttachedBehavior),
                      new PropertyMetadata(false, OnIsErrorChanged));

        public static bool GetIsError(DependencyObject obj) { return (bool)obj.GetValue(IsErrorProperty); }
        public static void SetIsError(DependencyObject obj, bool value) { obj.SetValue(IsErrorProperty, value); }

        private static void OnIsErrorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Attach this only to a Menu whose Resources contain an ErrorMessage storyboard.
            var menu = d as Menu;
            if ((bool)e.NewValue)
            {
                (menu.Resources["ErrorMessage"] as Storyboard).Begin();
                menu.m_loading.Visibility = Visibility.Collapsed;
                menu.m_step.FontSize = 60;
            }
            else
            {
                (menu.Resources["ErrorMessage"] as Storyboard).Stop();
                menu.m_loading.Visibility = Visibility.Visible;
                menu.m_step.FontSize = 30;
            }
        }

    }
}
