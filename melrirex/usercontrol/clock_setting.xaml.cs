/*
 * A WPF control that shows a date and time as six field buttons plus a day-of-week label, and lets
 * the user step each field with the keyboard. While not editing, every change of the bound Now is
 * copied into Edit, and onEditChanged writes Edit into the labels. Return on the outer button
 * calls active. That stops following Now, makes the fields focusable and shows OK and Cancel.
 * Arrow keys then step the focused field with wrap-around, while Tab, Right and Left move focus
 * around a ring. Return on OK or Cancel calls apply or cancel and then nonActive. Changed signals
 * that an edited time is pending.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows;
using melrirex.common;

namespace melrirex.usercontrol
{
    public partial class ClockSetting : UserControl
    {
        //==========================================================
        // Property
        //==========================================================
        public static readonly DependencyProperty MaxYearProperty =
            DependencyProperty.Register("MaxYear", typeof(int), typeof(ClockSetting));

        /// <summary>
        /// The year range for editYear, which wraps from MaxYear to MinYear and back.
        /// </summary>
        public int MaxYear
        {
            get { return (int)GetValue(MaxYearProperty); }
            set { SetValue(MaxYearProperty, value); }
        }

        public static readonly DependencyProperty MinYearProperty =
            DependencyProperty.Register("MinYear", typeof(int), typeof(ClockSetting));

        public int MinYear
        {
            get { return (int)GetValue(MinYearProperty); }
            set { SetValue(MinYearProperty, value); }
        }

        public static readonly DependencyProperty ChangedProperty =
            DependencyProperty.Register("Changed", typeof(bool), typeof(ClockSetting));

        /// <summary>
        /// Set by apply when the edited time differs from Now at activation, reset on every Loaded,
        /// and read by cancel to choose between following Now again and restoring the last applied
        /// value.
        /// </summary>
        public bool Changed
        {
            get { return (bool)GetValue(ChangedProperty); }
            set { SetValue(ChangedProperty, value); }
        }

        /// <summary>
        /// The onNowChanged callback copies each new Now into Edit only while m_bEnableUpdateTime
        /// is set.
        /// </summary>
        public static readonly DependencyProperty NowProperty =
            DependencyProperty.Register("Now", typeof(DateTime), typeof(ClockSetting), new FrameworkPropertyMetadata(default(DateTime), onNowChanged));
        /// <summary>
        /// True while Edit follows Now. active clears it. apply sets it again only when nothing was
        /// changed, and cancel only when nothing is pending. After an applied change it stays
        /// false, so Edit keeps the edited time while Now moves on.
        /// </summary>
        private bool m_bEnableUpdateTime = true;
        public DateTime Now
        {
            get { return (DateTime)GetValue(NowProperty); }
            set { SetValue(NowProperty, value); }
        }
        private static void onNowChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ClockSetting clock = obj as ClockSetting;
            if (clock != null)
                if (clock.m_bEnableUpdateTime)
                    clock.Edit = clock.Now;
        }
        
        //--------------------------------------------------------------------
        public static readonly DependencyProperty EditProperty =
            DependencyProperty.Register("Edit", typeof(DateTime), typeof(ClockSetting), new FrameworkPropertyMetadata(default(DateTime), onEditChanged));

        public DateTime Edit
        {
            get { return (DateTime)GetValue(EditProperty); }
            set { SetValue(EditProperty, value); }
        }

        private static void onEditChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ClockSetting clock = obj as ClockSetting;
            if (clock != null)
            {
                // A default DateTime leaves the labels showing their previous content.
                if (clock.Edit != default(DateTime))
                {
                    // Zero-padded, so year 5 shows "0005" and March shows "03".
                    clock.m_year.Content = string.Format("{0:D4}", clock.Edit.Year);
                    clock.m_month.Content = string.Format("{0:D2}", clock.Edit.Month);
                    clock.m_day.Content = string.Format("{0:D2}", clock.Edit.Day);

                    clock.m_hour.Content = string.Format("{0:D2}", clock.Edit.Hour);
                    clock.m_minute.Content = string.Format("{0:D2}", clock.Edit.Minute);
                    clock.m_second.Content = string.Format("{0:D2}", clock.Edit.Second);

                    // The day-of-week label uses a resource text in parentheses.
                    switch (clock.Edit.DayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_SUN + ")";
                            break;
                        case DayOfWeek.Monday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_MON + ")";
                            break;
                        case DayOfWeek.Tuesday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_TUE + ")";
                            break;
                        case DayOfWeek.Wednesday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_WED + ")";
                            break;
                        case DayOfWeek.Thursday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_THU + ")";
                            break;
                        case DayOfWeek.Friday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_FRI + ")";
                            break;
                        case DayOfWeek.Saturday:
                            clock.m_dayOfWeek.Text = "(" + TextResource.TEST_CLOCK_DAY_OF_WEEK_SAT + ")";
                            break;
                    }
                }
            }
        }

        //--------------------------------------------------------------------
        public static readonly DependencyProperty CommandingProperty =
            DependencyProperty.Register("Commanding", typeof(bool), typeof(ClockSetting), new FrameworkPropertyMetadata(false, onCommandingChanged));

        public bool Commanding
        {
            get { return (bool)GetValue(CommandingProperty); }
            set { SetValue(CommandingProperty, value); }
        }

        private static void onCommandingChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            ClockSetting clock = obj as ClockSetting;
            if (clock != null)
            {
                // While Commanding is true, the outer button cannot take focus, so its key handler
                // cannot be reached to start editing.
                if (clock.Commanding)
                {
                    clock.m_edit.Focusable = false;
                }
                else
                {
                    clock.m_edit.Focusable = true;
                }
            }
        }

        //==========================================================
        // Constructor
        //==========================================================
        public ClockSetting()
        {
            InitializeComponent();

            // The control starts out of edit mode.
            m_bActive = false;

            Loaded += PageLoaded;
        }

        private void PageLoaded(object sender, RoutedEventArgs e)
        {
            // Runs on each Loaded, so a pending-change flag does not survive the control being
            // loaded again.
            Changed = false;
        }

        private void tick(object args)
        {
        }
        //==========================================================
        // Event
        //==========================================================
        private void enter(object sender, KeyEventArgs e)
        {
            // Only Return enters edit mode; other keys pass through to normal focus handling. The
            // key tunnels through this outer button first, so while editing it is left to the
            // inner fields, OK and Cancel.
            if (e.Key == Key.Return && !m_bActive)
            {
                active();
                e.Handled = true;
            }
        }

        private void editYear(object sender, KeyEventArgs e)
        {
            keyDown(() =>
            {
                // Example: with MinYear 2000 and MaxYear 2037, Up at 2037 adds -37 years to give
                // 2000. AddYears turns Feb 29 into Feb 28 in a non-leap year.
                if (MaxYear == Edit.Year)
                    Edit = Edit.AddYears(MinYear - MaxYear);
                else
                    Edit = Edit.AddYears(1);
            },
            () =>
            {
                if (MinYear == Edit.Year)
                    Edit = Edit.AddYears(MaxYear - MinYear);
                else
                    Edit = Edit.AddYears(-1);
            }, e, m_month, m_cancel);
        }

        private void editMonth(object sender, KeyEventArgs e)
        {
            keyDown(() =>
            {
                // Wraps within the same year. AddMonths clamps the day, so Up from Mar 31 gives
                // Apr 30 and Down from Jan 31 gives Dec 31 of the same year.
                if (12 == Edit.Month)
                    Edit = Edit.AddMonths(-11);
                else
                    Edit = Edit.AddMonths(1);
            },
            () =>
            {
                if (1 == Edit.Month)
                    Edit = Edit.AddMonths(11);
                else
                    Edit = Edit.AddMonths(-1);
            }, e, m_day, m_year);
        }

        private void editDay(object sender, KeyEventArgs e)
        {
            keyDown(() =>
            {
                // Up on the last day returns to day 1 of the same month. For Apr 30, AddDays(1)
                // falls in May, so AddDays(1 - 30) gives Apr 1.
                if (Edit.Month != Edit.AddDays(1).Month)
                    Edit = Edit.AddDays(1 - Edit.Day);
                else
                    Edit = Edit.AddDays(1);
            },
            () =>
            {
                // Down on day 1 goes to the month's last day. Feb 1 2024 plus one month is Mar 1,
                // and one day less is Feb 29. The time of day is kept.
                if (1 == Edit.Day)
                    Edit = Edit.AddMonths(1).AddDays(-1);
                else
                    Edit = Edit.AddDays(-1);
            }, e, m_hour, m_month);
        }
        private void editHour(object sender, KeyEventArgs e)
        {
            keyDown(() =>
            {
                // Wrapping by -23 or +23 hours keeps the date unchanged; minutes and seconds below
                // follow the same pattern.
                if (23 == Edit.Hour)
                    Edit = Edit.AddHours(-23);
                else
                    Edit = Edit.AddHours(1);
            },
            () =>
            {
                if (0 == Edit.Hour)
                    Edit = Edit.AddHours(23);
                else
                    Edit = Edit.AddHours(-1);
            }, e, m_minute, m_day);
        }
        private void editMinute(object sender, KeyEventArgs e)
        {
            keyDown(() =>
            {
                if (59 == Edit.Minute)
                    Edit = Edit.AddMinutes(-59);
                else
                    Edit = Edit.AddMinutes(1);
            },
            () =>
            {
                if (0 == Edit.Minute)
                    Edit = Edit.AddMinutes(59);
                else
                    Edit = Edit.AddMinutes(-1);
            }, e, m_second, m_hour);
        }
        private void editSecond(object sender, KeyEventArgs e)
        {
            keyDown(() =>
            {
                if (59 == Edit.Second)
                    Edit = Edit.AddSeconds(-59);
                else
                    Edit = Edit.AddSeconds(1);
            },
            () =>
            {
                if (0 == Edit.Second)
                    Edit = Edit.AddSeconds(59);
                else
                    Edit = Edit.AddSeconds(-1);
            }, e, m_ok, m_minute);
        }
        /// <summary>
        /// Together with the field handlers, focus moves year, month, day, hour, minute, second,
        /// OK, Cancel and back to year.
        /// </summary>
        private void editOk(object sender, KeyEventArgs e)
        {
            keyDown(true, e, m_cancel, m_second);
        }
        
        private void editCancel(object sender, KeyEventArgs e)
        {
            keyDown(false, e, m_year, m_ok);
        }
        
        /// <summary>
        /// Now at activation; apply compares Edit with it to decide whether anything was changed.
        /// </summary>
        private DateTime m_nowAtActivation;
        /// <summary>
        /// Edit at activation; cancel restores it when an earlier applied change is pending.
        /// </summary>
        private DateTime m_preEdit;
        /// <summary>
        /// True between active and nonActive; enter and onLoseFocus both check it.
        /// </summary>
        private bool m_bActive;
        private void active()
        {
            m_bActive = true;

            m_year.Focusable = true;
            m_month.Focusable = true;
            m_day.Focusable = true;
            m_hour.Focusable = true;
            m_minute.Focusable = true;
            m_second.Focusable = true;

            m_ok.Visibility = Visibility.Visible;
            m_cancel.Visibility = Visibility.Visible;

            // Focus starts on Cancel, so an immediate Return leaves edit mode without applying.
            m_cancel.Focus();

            // Clearing the flag before capturing the values keeps later Now changes from
            // overwriting Edit while the user edits.
            m_bEnableUpdateTime = false;
            m_nowAtActivation = Now;
            // If Edit was never set, it is seeded from Now so there is a value to step.
            if (Edit == default(DateTime))
            {
                Edit = Now;
            }
            m_preEdit = Edit;
        }

        private void nonActive()
        {
            m_bActive = false;

            m_year.Focusable = false;
            m_month.Focusable = false;
            m_day.Focusable = false;
            m_hour.Focusable = false;
            m_minute.Focusable = false;
            m_second.Focusable = false;

            m_ok.Visibility = Visibility.Hidden;
            m_cancel.Visibility = Visibility.Hidden;

            // Focus returns to the outer button, where Return can start editing again.
            m_edit.Focus();
        }

        private void keyDown(Action inc, Action dec, KeyEventArgs e, Button next, Button prev)
        {
            // Return and Up both increment.
            if (e.Key == Key.Return || e.Key == Key.Up)
                inc();
            else if (e.Key == Key.Down)
                dec();
            else if (e.Key == Key.Tab || e.Key == Key.Right)
                next.Focus();
            else if (e.Key == Key.Left)
                prev.Focus();

            // Every key is marked handled, including unmapped ones, so no key reaches other
            // handlers while a field has focus.
            e.Handled = true;
        }

        private void keyDown(bool bOk, KeyEventArgs e, Button next, Button prev)
        {
            // Return applies on OK and reverts on Cancel; both then leave edit mode.
            if (e.Key == Key.Return)
            {
                if (bOk)
                {
                    apply();
                    nonActive();
                }
                else
                {
                    cancel();
                    nonActive();
                }
            }
            else if (e.Key == Key.Tab || e.Key == Key.Right)
                next.Focus();
            else if (e.Key == Key.Left)
                prev.Focus();

            e.Handled = true;
        }

        private void apply()
        {
            // An unchanged edit returns to following Now. Otherwise Changed is set and Edit keeps
            // the edited time.
            if (m_nowAtActivation == Edit)
            {
                m_bEnableUpdateTime = true;
                Edit = Now;
            }
            else
            {
                Changed = true;
            }
        }

        private void cancel()
        {
            // With nothing pending, Edit follows Now again. With a pending change, Edit goes back
            // to its value at activation, the earlier applied time, and Changed stays true.
            if (!Changed)
            {
                m_bEnableUpdateTime = true;
                Edit = Now;
            }
            else
            {
                if (Edit != m_preEdit)
                    Edit = m_preEdit;
            }
        }

        //==================================================================
        // GotFocus, LostFocus
        //==================================================================
        //--------------------------------------------------
        public static readonly DependencyProperty AcquiredFocusProperty =
            DependencyProperty.Register("AcquiredFocus", typeof(ICommand), typeof(ClockSetting));

        public ICommand AcquiredFocus
        {
            get { return (ICommand)GetValue(AcquiredFocusProperty); }
            set { SetValue(AcquiredFocusProperty, value); }
        }

        private void onAcquiredFocus(object sender, RoutedEventArgs e)
        {
            // Passes this control as the command parameter, and only runs the command if
            // CanExecute allows it.
            if (AcquiredFocus != null && AcquiredFocus.CanExecute(this))
                AcquiredFocus.Execute(this);
        }

        //--------------------------------------------------
        public static readonly DependencyProperty LoseFocusProperty =
            DependencyProperty.Register("LoseFocus", typeof(ICommand), typeof(ClockSetting));

        public ICommand LoseFocus
        {
            get { return (ICommand)GetValue(LoseFocusProperty); }
            set { SetValue(LoseFocusProperty, value); }
        }

        private void onLoseFocus(object sender, RoutedEventArgs e)
        {
            // Not run while editing, so focus moving among the inner fields and buttons does not
            // report a loss of focus.
            if (!m_bActive && LoseFocus != null && LoseFocus.CanExecute(this))
                LoseFocus.Execute(this);
        }
    }
}
