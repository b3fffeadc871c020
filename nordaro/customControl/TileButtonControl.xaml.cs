/*
 * Provides a tile-shaped button whose look and behaviour are set through dependency properties.
 * Each property's change callback copies the new value onto the named inner elements `border` and
 * `button`. Keyboard input arrives through the inherited `KeyEvent` property rather than real key
 * presses. `Next` moves focus on, and `Enter` runs the tile's action, which navigates, runs a
 * command, or both, depending on `Type`. A static processed id makes sure one event id is not
 * acted on twice in a row.
 */
using nordaro.impl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Navigation;

namespace nordaro.customControl
{
    public partial class TileButtonControl : BaseControl
    {
        /// <summary>
        /// WPF raises a change callback only when the effective value changes, so these defaults
        /// (256, "default", null) are never copied to the inner elements; those elements keep their
        /// XAML values until the property is set.
        /// </summary>
        public static readonly DependencyProperty ThicknessProperty =
            DependencyProperty.Register(
                "Thickness", typeof (double), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    256d,
                    OnThicknessChanged
                )
            );
        /// <summary>
        /// Applied as the inner button's minimum width, so the tile can still grow wider than this
        /// value.
        /// </summary>
        public static readonly DependencyProperty PanelWidthProperty =
            DependencyProperty.Register(
                "PanelWidth", typeof (double), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    256d,
                    OnPanelWidthChanged
                )
            );
        public static readonly DependencyProperty PanelHeightProperty =
            DependencyProperty.Register(
                "PanelHeight", typeof (double), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    256d,
                    OnPanelHeightChanged
                )
            );
        /// <summary>
        /// Shown as the inner button's content.
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(
                "Title", typeof (string), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    "default",
                    OnTitleChanged
                )
            );
        public static readonly DependencyProperty PanelColorProperty =
            DependencyProperty.Register(
                "PanelColor", typeof (Brush), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    (Brush) null,
                    OnPanelColorChanged
                )
            );
        public static readonly DependencyProperty TextColorProperty =
            DependencyProperty.Register(
                "TextColor", typeof (Brush), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    (Brush) null,
                    OnTextColorChanged
                )
            );
        /// <summary>
        /// These three properties have no change callback; `OnSelect` reads `Type`, `Link` and
        /// `Command` only when the tile is activated.
        /// </summary>
        public static readonly DependencyProperty IconProperty =
            DependencyProperty.Register(
                "Icon", typeof (ImageSource), typeof (TileButtonControl));
        public static readonly DependencyProperty TypeProperty =
            DependencyProperty.Register(
                "Type", typeof (ButtonType), typeof (TileButtonControl));
        public static readonly DependencyProperty LinkProperty =
            DependencyProperty.Register(
                "Link", typeof (string), typeof (TileButtonControl));

        /// <summary>
        /// `OnSelect` reads this through `ExecuteCommand` for the `COMMAND` and `LINK_COMMAND`
        /// types.
        /// </summary>
        private static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register(
                "Command", typeof (ICommand), typeof (TileButtonControl));

        /// <summary>
        /// Sets the alignment of the whole inner button within its container, not only the
        /// alignment of its text.
        /// </summary>
        private static readonly DependencyProperty TextHorizontalAlignmentProperty =
            DependencyProperty.Register(
                "TextHorizontalAlignment", typeof (HorizontalAlignment), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    HorizontalAlignment.Center,
                    OnTextHorizontalAlignmentChanged
                )
            );

        private static readonly DependencyProperty TextVerticalAlignmentProperty =
            DependencyProperty.Register(
                "TextVerticalAlignment", typeof (VerticalAlignment), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    VerticalAlignment.Bottom,
                    OnTextVerticalAlignmentChanged
                )
            );

        /// <summary>
        /// Default font size of 24, which, like the other defaults, reaches the button only after a
        /// change.
        /// </summary>
        private static readonly DependencyProperty TextFontSizeProperty =
            DependencyProperty.Register(
                "TextFontSize", typeof (double), typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    24d,
                    OnTextFontSizeChanged
                )
            );

        /// <summary>
        /// Overrides the inherited focus and key properties so this type gets its own callbacks. A
        /// KeyEvent default of `Next` means an unset key event counts as a `Next` request.
        /// </summary>
        static TileButtonControl()
        {
            HasFocusProperty.OverrideMetadata(
                typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    false,
                    OnHasFocusChanged
                )
            );
            KeyEventProperty.OverrideMetadata(
                typeof (TileButtonControl),
                new FrameworkPropertyMetadata(
                    new KeyEvent(KeyEvent.Key.Next),
                    OnKeyEventChanged
                )
            );
        }

        /// <summary>
        /// Builds the XAML tree, which creates `border` and `button` before any change callback can
        /// touch them.
        /// </summary>
        public TileButtonControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uniform border width. For example, 4 gives `Thickness(4)`, which is 4 on the left, top,
        /// right and bottom.
        /// </summary>
        public double Thickness
        {
            get => (double) GetValue(ThicknessProperty);
            set => SetValue(ThicknessProperty, value);
        }

        public double PanelWidth
        {
            get => (double) GetValue(PanelWidthProperty);
            set => SetValue(PanelWidthProperty, value);
        }

        public double PanelHeight
        {
            get => (double) GetValue(PanelHeightProperty);
            set => SetValue(PanelHeightProperty, value);
        }

        public string Title
        {
            get => (string) GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public Brush PanelColor
        {
            get => (Brush) GetValue(PanelColorProperty);
            set => SetValue(PanelColorProperty, value);
        }

        public Brush TextColor
        {
            get => (Brush) GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public ImageSource Icon
        {
            get => (ImageSource) GetValue(IconProperty);
            set => SetValue(IconProperty, value);
        }

        public ButtonType Type
        {
            get => (ButtonType) GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public string Link
        {
            get => (string) GetValue(LinkProperty);
            set => SetValue(LinkProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand) GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public HorizontalAlignment TextHorizontalAlignment
        {
            get => (HorizontalAlignment) GetValue(TextHorizontalAlignmentProperty);
            set => SetValue(TextHorizontalAlignmentProperty, value);
        }

        public VerticalAlignment TextVerticalAlignment
        {
            get => (VerticalAlignment) GetValue(TextVerticalAlignmentProperty);
            set => SetValue(TextVerticalAlignmentProperty, value);
        }

        public double TextFontSize
        {
            get => (double) GetValue(TextFontSizeProperty);
            set => SetValue(TextFontSizeProperty, value);
        }

        /// <summary>
        /// Every callback below tests `obj is TileButtonControl` so that a callback on any other
        /// type does nothing, then copies the new property value to the matching inner element.
        /// </summary>
        private static void OnThicknessChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton)
                tileButton.border.BorderThickness = new Thickness(tileButton.Thickness);
        }

        private static void OnPanelWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton) tileButton.button.MinWidth = tileButton.PanelWidth;
        }

        private static void OnPanelHeightChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton) tileButton.button.MinHeight = tileButton.PanelHeight;
        }

        private static void OnTitleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton) tileButton.button.Content = tileButton.Title;
        }

        private static void OnPanelColorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton) tileButton.button.Background = tileButton.PanelColor;
        }

        private static void OnTextColorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton) tileButton.button.Foreground = tileButton.TextColor;
        }

        /// <summary>
        /// Acts only when focus becomes true: it focuses the inner button and plays the
        /// `StateGotFocus` visual state. A change to false does nothing.
        /// </summary>
        private static void OnHasFocusChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton && tileButton.HasFocus)
            {
                tileButton.button.Focus();
                VisualStateManager.GoToState(tileButton, "StateGotFocus", true);
            }
        }

        /// <summary>
        /// Runs only when the inner button itself has keyboard focus, so among several tiles just
        /// the focused one reacts. `ProcessedId` is used from this static method, so it is shared
        /// by every instance. Once one tile has handled an event id, that same id is skipped until
        /// a different id has been handled.
        /// </summary>
        private static void OnKeyEventChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton && tileButton.KeyEvent != null &&
                tileButton.button.IsFocused && ProcessedId != tileButton.KeyEvent.Id)
            {
                switch (tileButton.KeyEvent.InputKey)
                {
                    case KeyEvent.Key.Next:
                        // Hands focus to the next element in tab order. That element may be
                        // another tile, whose `HasFocus` and key handling then take over.
                        tileButton.button.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        break;
                    case KeyEvent.Key.Enter:
                        // `Enter` goes through the same path as a selection, with a fresh, empty
                        // `RoutedEventArgs`.
                        var eventArgs = new RoutedEventArgs();
                        tileButton.OnSelect(obj, eventArgs);
                        break;
                }

                // Recorded for every key that passes the checks, including keys that match neither
                // case, so a repeated key event with the same id is ignored.
                ProcessedId = tileButton.KeyEvent.Id;
            }
        }

        private static void OnTextHorizontalAlignmentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton)
                tileButton.button.HorizontalAlignment = tileButton.TextHorizontalAlignment;
        }

        private static void OnTextVerticalAlignmentChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton)
                tileButton.button.VerticalAlignment = tileButton.TextVerticalAlignment;
        }

        private static void OnTextFontSizeChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            if (obj is TileButtonControl tileButton) tileButton.button.FontSize = tileButton.TextFontSize;
        }

        /// <summary>
        /// Picks the action from `Type`. `LINK_COMMAND` runs the command first and then navigates.
        /// Any other value does nothing.
        /// </summary>
        private void OnSelect(object sender, RoutedEventArgs e)
        {
            switch (Type)
            {
                case ButtonType.LINK:
                    JumpPage(Link);
                    break;
                case ButtonType.COMMAND:
                    ExecuteCommand(Command);
                    break;
                case ButtonType.LINK_COMMAND:
                    ExecuteCommand(Command);
                    JumpPage(Link);
                    break;
            }
        }

        /// <summary>
        /// Treats `path` as a relative URI and navigates the window that hosts this control, cast
        /// to `NavigationWindow`.
        /// </summary>
        private void JumpPage(string path)
        {
            var mainWindow = Window.GetWindow(this) as NavigationWindow;
            mainWindow.Navigate(new System.Uri(path, System.UriKind.Relative));
        }

        /// <summary>
        /// Uses the `Command` property and passes this control as the parameter to both
        /// `CanExecute` and `Execute`. A null command or a false `CanExecute` skips execution
        /// quietly.
        /// </summary>
        private void ExecuteCommand(ICommand command)
        {
            if (Command != null && Command.CanExecute(this)) Command.Execute(this);
        }

        /// <summary>
        /// Marks Tab, the four arrow keys and F5 as handled in the preview phase. This stops WPF's
        /// built-in focus movement and other handlers from acting on them, so focus changes only
        /// through `KeyEvent`.
        /// </summary>
        private void TileButtonPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab || e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Left || e.Key == Key.Right ||
                e.Key == Key.F5)
                e.Handled = true;
        }
    }
}
