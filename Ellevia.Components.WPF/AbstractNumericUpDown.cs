/*
 * A text box base for numeric entry that keeps its Text in step with a decimal value, which
 * subclasses supply through GetValue, SetValue, HasValue and InitializeValue. Up and down buttons
 * from the template, the arrow keys and the mouse wheel all go through UpButtonClick or
 * DownButtonClick. These first parse the current Text into the value, then move it by Increment
 * and refresh which buttons are enabled. SyncTextAndValueProperties copies in one direction,
 * chosen by which property changed, and a flag stops it from re-entering itself. Typed characters
 * are filtered, and when keyboard focus is lost the value is clamped into Minimum and Maximum.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public abstract class AbstractNumericUpDown : TextBox
    {
        /// <summary>
        /// Looked up in the applied template on every access, so it is null before a template is
        /// applied, or when the part is missing or is not an UpDown.
        /// </summary>
        protected UpDown UpDown => GetTemplatedChild<UpDown>("PART_UPDOWN");
        protected TextBlock UnitTextBlock => GetTemplatedChild<TextBlock>("PART_UNIT");
        /// <summary>
        /// Set while a sync runs. Setting Text fires OnTextChanged and setting the value can call
        /// back into the sync, and this flag makes those nested calls do nothing instead of
        /// starting a second pass.
        /// </summary>
        protected bool _IsSyncingTextAndValueProperties = false;

        public override void OnApplyTemplate()
        {
            // Setting Text here fires OnTextChanged, which parses it back into the value. No
            // DecimalPlaces formatting is applied at this point.
            Text = HasValue() ? GetValue().ToString() : string.Empty;

            if (UpDown != null)
            {
                UpDown.UpClicked            += UpButtonClick;
                UpDown.UpPreviewMouseUp     += UpDownButtonPreviewMouseUp;
                // With no value the button stays enabled, so a click can reach InitializeValue.
                // Otherwise it is enabled only while the value is strictly below Maximum.
                UpDown.IsUpButtonEnabled    = HasValue() ? GetValue() < Maximum : true;

                UpDown.DownClicked          += DownButtonClick;
                UpDown.DownPreviewMouseUp   += UpDownButtonPreviewMouseUp;
                UpDown.IsDownButtonEnabled  = HasValue() ? GetValue() > Minimum : true;
            }

            if (UnitTextBlock != null)
            {
                UnitTextBlock.MouseDown += UnitTextBlockMouseDown;
            }

            MouseDoubleClick += TextBoxMouseDoubleClick;

            base.OnApplyTemplate();
        }

        private void TextBoxMouseDoubleClick(object sender, MouseButtonEventArgs e) => SelectAll();

        private void UnitTextBlockMouseDown(object sender, MouseButtonEventArgs e)
        {
            // One click on the unit label moves the caret to the end, and a double or later click
            // selects all the text.
            if (e.ClickCount == 1)
            {
                CaretIndex = Text.Length;
            }
            else
            {
                SelectAll();
            }
        }

        /// <summary>
        /// Moves keyboard focus back to the text box after a button press, so arrow keys and the
        /// focus-loss clamping then act on this control.
        /// </summary>
        private void UpDownButtonPreviewMouseUp(object sender, RoutedEventArgs e) => Focus();

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            // Only the sign of Delta matters, so a Delta of 120 and a Delta of 240 each move the
            // value one step, and a Delta of zero steps down.
            if (e.Delta > 0)
            {
                UpButtonClick(this, e);
            }
            else
            {
                DownButtonClick(this, e);
            }

            base.OnMouseWheel(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // The event is not marked handled, so the base text box still processes the arrow key.
            switch(e.Key)
            {
                case Key.Up:
                    UpButtonClick(this, e);
                    break;
                case Key.Down:
                    DownButtonClick(this, e);
                    break;
            }

            base.OnPreviewKeyDown(e);
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            OnTextChanged(Text);
        }

        protected void OnTextChanged(string Text) => SyncTextAndValueProperties(TextBox.TextProperty);

        /// <summary>
        /// When p is TextProperty, the parsed Text is copied into the value. Any other p, including
        /// null, formats the value into Text.
        /// </summary>
        protected void SyncTextAndValueProperties(DependencyProperty p)
        {
            if (!_IsSyncingTextAndValueProperties)
            {
                _IsSyncingTextAndValueProperties = true;

                if (p == TextBox.TextProperty)
                {
                    // Parsing uses the current culture. Text that fails to parse, such as an empty
                    // string or a lone "-", leaves the value unchanged.
                    if (decimal.TryParse(Text, out decimal Value))
                    {
                        SetValue(Value);
                    }
                }
                else
                {
                    // The inner format builds a pattern from DecimalPlaces, where the doubled
                    // braces escape: 2 gives "{0:F2}", so a value of 3.5 becomes "3.50".
                    Text = string.Format(string.Format("{{0:F{0}}}", DecimalPlaces), GetValue());
                }

                if (UpDown != null && HasValue())
                {
                    // These tests use <= and >=, so a button stays enabled at exactly Maximum or
                    // Minimum. The step handlers instead test whether one more Increment would
                    // still fit.
                    UpDown.IsUpButtonEnabled = GetValue() <= Maximum;
                    UpDown.IsDownButtonEnabled = GetValue() >= Minimum;
                }

                _IsSyncingTextAndValueProperties = false;
            }
        }

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            // Only the first character is checked. Digits are never range-checked here, because
            // out-of-range values are clamped when focus is lost.
            if (!string.IsNullOrEmpty(e.Text) && '0' <= e.Text[0] && e.Text[0] <= '9')
            {
                e.Handled = false;
            }
            else if (e.Text == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
            {
                // The decimal separator is accepted only when DecimalPlaces is above zero.
                e.Handled = DecimalPlaces == 0;
            }
            else if(e.Text == "-" && CaretIndex == 0)
            {
                // A minus sign is accepted only at the start and only when Minimum is negative.
                e.Handled = Minimum >= 0;
            }
            else
            {
                e.Handled = true;
            }

            base.OnPreviewTextInput(e);
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            // Maximum is applied before Minimum. With Minimum 10, Maximum 5 and value 7, the value
            // goes to 5 and then to 10.
            if (HasValue())
            {
                if (GetValue() > Maximum)
                {
                    SetValue(Maximum);
                }
                if (GetValue() < Minimum)
                {
                    SetValue(Minimum);
                }
            }

            base.OnLostKeyboardFocus(e);
        }
        private void DownButtonClick(object sender, RoutedEventArgs e)
        {
            // Parsing first makes text still being typed the base for the step. With "7" typed and
            // Increment 1, the result is 6.
            if(decimal.TryParse(Text, out decimal Value))
            {
                SetValue(Value);
            }

            // If there is no value, InitializeValue runs instead of a step.
            if (HasValue())
            {
                // The step is taken only when the value is above Minimum, and it can pass Minimum.
                // With Minimum 0, value 0.5 and Increment 1, the result is -0.5 until focus loss
                // clamps it.
                if (GetValue() > Minimum)
                {
                    SetValue(GetValue() - Increment);
                }

                if (UpDown != null)
                {
                    // Each button is enabled only while one more Increment stays in range. With
                    // Maximum 10, Increment 1 and value 9.5, the up button is disabled.
                    UpDown.IsUpButtonEnabled = GetValue() + Increment <= Maximum;
                    UpDown.IsDownButtonEnabled = GetValue() - Increment >= Minimum;
                }

                CaretIndex = Text.Length;
            }
            else InitializeValue();
        }

        private void UpButtonClick(object sender, RoutedEventArgs e)
        {
            if (decimal.TryParse(Text, out decimal Value))
            {
                SetValue(Value);
            }

            if (HasValue())
            {
                if (GetValue() < Maximum)
                {
                    SetValue(GetValue() + Increment);
                }

                if (UpDown != null)
                {
                    UpDown.IsUpButtonEnabled = GetValue() + Increment <= Maximum;
                    UpDown.IsDownButtonEnabled = GetValue() - Increment >= Minimum;
                }

                CaretIndex = Text.Length;
            }
            else InitializeValue();
        }

        /// <summary>
        /// The type parameter named Type hides System.Type inside this method. The as cast returns
        /// null for a child of the wrong type.
        /// </summary>
        protected Type GetTemplatedChild<Type>(string name) where Type : class
        {
            DependencyObject templateChild = GetTemplateChild(name);

            if(templateChild != null)
            {
                return templateChild as Type;
            }

            return default;
        }

        protected abstract decimal GetValue();
        protected abstract void SetValue(decimal Value);
        /// <summary>
        /// When this returns false, the step handlers call InitializeValue instead of stepping.
        /// </summary>
        protected abstract bool HasValue();
        protected abstract void InitializeValue();

        /// <summary>
        /// Bounds are enforced only by the step handlers, the button states and the focus-loss
        /// clamp, so typed text can exceed them until focus leaves.
        /// </summary>
        public abstract decimal Minimum { get; set; }
        public abstract decimal Maximum { get; set; }
        public abstract decimal Increment { get; set; }
        public abstract uint DecimalPlaces { get; set; }

    }
}
