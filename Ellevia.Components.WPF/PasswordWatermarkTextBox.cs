/*
 * Keeps the real typed characters in the bindable Password property while the visible Text holds
 * only mask characters, by catching input before the base TextBox handles it. Typed text arrives
 * through OnPreviewTextInput and Space through OnPreviewKeyDown, and both go to AddToSecureString,
 * which inserts each character into Password at the caret and a mask character into Text. Back and
 * Delete go through RemoveFromSecureString, which trims both strings at the same positions.
 * Clipboard commands are swallowed, gaining focus clears both strings, losing focus remasks Text,
 * and each Text change toggles the watermark flags through the overridden Text metadata.
 */
namespace Ellevia.Components.WPF
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Threading;

    public class PasswordWatermarkTextBox : System.Windows.Controls.TextBox
    {
        /// <summary>
        /// Decides whether a newly typed last character stays readable until the mask timer ticks;
        /// the timer is created, started and stopped only while this is set.
        /// </summary>
        private bool timerEnabled = false;
        /// <summary>
        /// Mask character repeated in Text; changed through PasswordChar.
        /// </summary>
        private char passwordChar = '●';
        public bool blockRecursion = false;

        /// <summary>
        /// Interval is one second, and each tick remasks all of Text.
        /// </summary>
        private readonly DispatcherTimer _maskTimer;
        public PasswordWatermarkTextBox()
        {
            // Return is not inserted as a line break; OnPreviewKeyDown turns it into a focus move
            // instead.
            this.AcceptsReturn = false;
            PreviewTextInput += OnPreviewTextInput;
            PreviewKeyDown += OnPreviewKeyDown;
            // Registered through CommandManager so Copy, Cut and Paste are seen and cancelled
            // before the TextBox runs them.
            CommandManager.AddPreviewExecutedHandler(this, PreviewExecutedHandler);
            if (timerEnabled)
            {
                _maskTimer = new DispatcherTimer { Interval = new TimeSpan(0, 0, 0, 1) };
                _maskTimer.Tick += (sender, args) => MaskAllDisplayText();
            }
            LostFocus += PasswordWatermarkTextBox_LostFocus;
            GotFocus += PasswordWatermarkTextBox_GotFocus;
        }

        /// <summary>
        /// Entering the box wipes both Password and Text, so editing starts from empty and a partly
        /// typed value is discarded.
        /// </summary>
        private void PasswordWatermarkTextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if (Text != null)
            {
                Password = "";
                Text = "";
            }
        }

        /// <summary>
        /// Masking on focus loss covers any character still shown in clear.
        /// </summary>
        private void PasswordWatermarkTextBox_LostFocus(object sender, RoutedEventArgs e)
        {
            MaskAllDisplayText();
        }

        /// <summary>
        /// Two-way by default and pushes to the source on each change, so a bound value sees every
        /// keystroke; animation is prohibited, and PasswordChanged reacts when the value becomes
        /// null.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty = DependencyProperty.Register("Password",
            typeof(string), typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(string.Empty,
            FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, PasswordChanged, null, true, UpdateSourceTrigger.PropertyChanged)
            );

        /// <summary>
        /// With no watermark text, the watermark is hidden and, if Password is still empty while
        /// Text has content, Text is copied into Password character by character: Text "ab" with
        /// Password "" gives Password "ab".
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            if (WatermarkText.Length == 0)
            {
                SetValue(ShowWatermarkTextVisibilityProperty, System.Windows.Visibility.Hidden);
                SetValue(ShowWatermarkTextProperty, false);
                if (Password.Length == 0 && Text.Length > 0)
                {
                    foreach (char c in Text)
                    {
                        Password += c.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Only a null Password clears Text; other new values leave the mask as it is, so setting
        /// Password from a binding does not change the displayed mask.
        /// </summary>
        private static void PasswordChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                if ((d) is PasswordWatermarkTextBox)
                {
                    var pwTextBox = d as PasswordWatermarkTextBox;
                    if (e.NewValue == null)
                    {
                        pwTextBox.Text = null;
                    }
                }
            }
        }

        public string Password
        {
            get
            {
                return (string)GetValue(PasswordProperty);
            }
            set
            {
                SetValue(PasswordProperty, value);
            }
        }

        /// <summary>
        /// Marking these commands handled cancels them, so mask characters cannot be copied and
        /// pasted text cannot reach Text without also going into Password.
        /// </summary>
        private static void PreviewExecutedHandler(object sender, ExecutedRoutedEventArgs executedRoutedEventArgs)
        {
            // Handling the cut copy and paste.
            if (executedRoutedEventArgs.Command == ApplicationCommands.Copy || executedRoutedEventArgs.Command == ApplicationCommands.Cut || executedRoutedEventArgs.Command == ApplicationCommands.Paste)
            {
                executedRoutedEventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Handled is set so the base TextBox does not insert the raw text; AddToSecureString does
        /// the insert into both strings.
        /// </summary>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs textCompositionEventArgs)
        {
            if (textCompositionEventArgs != null) AddToSecureString(textCompositionEventArgs.Text);
            textCompositionEventArgs.Handled = true;
        }
        /// <summary>
        /// Gets or sets the password character used to mask the typed characters.
        /// </summary>
        public string PasswordChar
        {
            get
            {
                return this.passwordChar.ToString();
            }
            set
            {
                // An empty string sets the mask character to '\0'; a longer string keeps only its
                // first character, so "*#" gives '*'.
                this.passwordChar = value.Length > 0 ? value[0] : '\0';
            }
        }

        private void OnPreviewKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            // With Alt held the key arrives as Key.System and the real key is in SystemKey, so
            // both forms match the cases below.
            Key key = keyEventArgs.Key == Key.System ? keyEventArgs.SystemKey : keyEventArgs.Key;
            switch (key)
            {
                // Space is added here and marked handled so it enters Password as a space rather
                // than being inserted by the TextBox.
                case Key.Space:
                    this.AddToSecureString(" ");
                    keyEventArgs.Handled = true;
                    break;
                case Key.Back:
                case Key.Delete:
                    // A selection is deleted as a block for either key; otherwise Delete removes
                    // the character after the caret and Back the one before it.
                    if (SelectionLength > 0)
                    {
                        RemoveFromSecureString(SelectionStart, SelectionLength);
                    }
                    else if (key == Key.Delete && CaretIndex < Text.Length)
                    {
                        this.RemoveFromSecureString(CaretIndex, 1);
                    }
                    else if (key == Key.Back && CaretIndex > 0)
                    {
                        // With the caret inside the text it steps back one: caret 2 in a
                        // three-character text removes index 1 and leaves the caret at 1.
                        int newCareIndex = CaretIndex;
                        if (CaretIndex > 0 && CaretIndex < Text.Length) newCareIndex--;
                        this.RemoveFromSecureString(CaretIndex - 1, 1);
                        CaretIndex = newCareIndex;
                    }
                    // Handled in every branch, so the base TextBox does not edit Text on these
                    // keys.
                    keyEventArgs.Handled = true;
                    break;
                case Key.Return:
                    // Moving focus to the next element also fires LostFocus, which remasks the
                    // text.
                    var tRequest = new TraversalRequest(FocusNavigationDirection.Next);
                    this.MoveFocus(tRequest);
                    keyEventArgs.Handled = true;
                    break;
            }
        }

        /// <summary>
        /// A selection is removed first so typed text replaces it. Each character goes into
        /// Password at CaretIndex and a mask character into Text at the same index, then the caret
        /// moves past it. Typing "ab" into an empty box gives Password "a", Text "●", caret 1, then
        /// Password "ab", Text "●●", caret 2.
        /// </summary>
        private void AddToSecureString(string text)
        {
            if (SelectionLength > 0)
            {
                RemoveFromSecureString(SelectionStart, SelectionLength);
            }
            foreach (char c in text)
            {
                // Checked per character because a null Password cannot be inserted into.
                if (Password == null)
                {
                    Password = "";
                }
                var index = CaretIndex;

                Password = Password.Insert(index, c.ToString());

                if (timerEnabled)
                {
                    MaskAllDisplayText();
                }
                // While the timer is enabled only a character typed at the end is shown in clear,
                // and the timer restarts so its tick masks it a second later; insertions in the
                // middle are masked at once.
                if (index == Text.Length)
                {
                    if (timerEnabled)
                    {
                        _maskTimer.Stop();
                        _maskTimer.Start();
                        Text = Text.Insert(index++, c.ToString());
                    }
                    else
                    {
                        Text = Text.Insert(index++, PasswordChar);
                    }
                }
                else
                {
                    Text = Text.Insert(index++, PasswordChar);
                }
                CaretIndex = index;
            }
        }

        /// <summary>
        /// Password is trimmed to what it holds past startIndex, so Password "abc" with start 1 and
        /// length 5 loses "bc", while Text is removed with the full length. Exceptions are caught
        /// and dropped, so a Password change made before a failure stays. The caret is saved first
        /// and restored after, since assigning Text moves it.
        /// </summary>
        private void RemoveFromSecureString(int startIndex, int trimLength)
        {
            try
            {
                if (Password == null || Password.Length == 0) return;
                int caretIndex = CaretIndex;
                var removalLength = Password.Length - startIndex;
                if (startIndex < Password.Length) Password = Password.Remove(startIndex, trimLength <= removalLength ? trimLength : removalLength);
                Text = Text.Remove(startIndex, trimLength);
                CaretIndex = caretIndex;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rewrites Text as passwordChar repeated to its current length, hiding any clear character
        /// while keeping the length; the caret is restored because assigning Text resets it.
        /// </summary>
        private void MaskAllDisplayText()
        {
            if (timerEnabled)
            {
                _maskTimer.Stop();
            }
            var caretIndex = CaretIndex;
            Text = new string(this.passwordChar, Text.Length);
            CaretIndex = caretIndex;
        }

        private static void IsFocusedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                PasswordWatermarkTextBox passwordTextBox = d as PasswordWatermarkTextBox;
                if (passwordTextBox != null)
                {
                    passwordTextBox.MaskAllDisplayText();
                }
            }
        }
        public static DependencyProperty EncloseInBracketsProperty = DependencyProperty.Register("EncloseInBrackets", typeof(bool), typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(true)
        );
        public bool EncloseInBrackets
        {
            get { return (bool)GetValue(EncloseInBracketsProperty); }
            set { SetValue(EncloseInBracketsProperty, value); }
        }

        public static DependencyProperty ShowWatermarkTextVisibilityProperty = DependencyProperty.Register("ShowWatermarkTextVisibility",
             typeof(Visibility), typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(System.Windows.Visibility.Visible));
        public Visibility ShowWatermarkTextVisibility
        {
            get { return (Visibility)GetValue(ShowWatermarkTextVisibilityProperty); }
            set { SetValue(ShowWatermarkTextVisibilityProperty, value); }
        }

        public static DependencyProperty ShowWatermarkTextProperty = DependencyProperty.Register("ShowWatermarkText",
                         typeof(bool), typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(false)
                       );
        public bool ShowWatermarkText
        {
            get { return (bool)GetValue(ShowWatermarkTextProperty); }
            set { SetValue(ShowWatermarkTextProperty, value); }
        }

        public static DependencyProperty WatermarkTextProperty = DependencyProperty.Register("WatermarkText",
                typeof(string), typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(string.Empty,
                FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set
            {
                // This visibility step runs only when the value is assigned through this property;
                // bindings and XAML set WatermarkTextProperty directly and skip it.
                SetValue(WatermarkTextProperty, value);
                if (value != null)
                {
                    SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Visible);
                }
            }
        }

        static PasswordWatermarkTextBox()
        {
            // The default style key makes a style keyed by this type supply the template, and the
            // Text metadata override routes each Text change to TextPropertyChanged.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(typeof(PasswordWatermarkTextBox)));
            TextProperty.OverrideMetadata(typeof(PasswordWatermarkTextBox), new FrameworkPropertyMetadata(TextPropertyChanged));
        }
        /// <summary>
        /// Non-empty Text hides the watermark, while empty or null Text shows it. While
        /// blockRecursion is set on the instance, Text changes skip this toggle.
        /// </summary>
        private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                PasswordWatermarkTextBox boundTextBox = d as PasswordWatermarkTextBox;
                if (boundTextBox != null)
                {
                    if (boundTextBox.blockRecursion) return;
                    var value = d.GetValue(e.Property);
                    string currentText = value != null ? value as string : null;
                    if (currentText != null && currentText.Length > 0)
                    {
                        boundTextBox.SetValue(ShowWatermarkTextProperty, false);
                        boundTextBox.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Collapsed);
                    }
                    else
                    {
                        boundTextBox.SetValue(ShowWatermarkTextProperty, true);
                        boundTextBox.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Visible);
                    }
                }
            }
        }
    }
}
