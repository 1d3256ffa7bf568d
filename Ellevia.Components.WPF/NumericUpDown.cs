/*
 * A concrete numeric up-down whose value is the Value dependency property, which binds two-way by
 * default. Every change of Value, including one made by a binding, reaches OnValueChanged and then
 * the base sync, which writes a formatted Text. The Minimum and Maximum callbacks pull Value
 * inside a new bound and disable the button on that side. The ValueChanged event is raised only by
 * SetValue(decimal), not when Value is assigned directly.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class NumericUpDown : AbstractNumericUpDown
    {
        public class ValueChangedEventArgs : EventArgs
        {
            public decimal OldValue;
            public decimal NewValue;
        }

        public delegate void ValueChangedHandler(object sender, ValueChangedEventArgs e);

        public event ValueChangedHandler ValueChanged;

        /// <summary>
        /// Defaults to 0. BindsTwoWayByDefault sends typed and stepped values back to a bound
        /// source without setting Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(decimal), typeof(NumericUpDown),
                new FrameworkPropertyMetadata(0m, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment", typeof(decimal), typeof(NumericUpDown), new PropertyMetadata(1m));

        /// <summary>
        /// The default decimal.MinValue leaves the control unbounded below. With Value 3, setting
        /// Minimum to 5 moves Value to 5 and disables the down button. If Value is already inside
        /// the new bound, the buttons are left as they are.
        /// </summary>
        public static readonly DependencyProperty MinimumProperty =
            DependencyProperty.Register("Minimum", typeof(decimal), typeof(NumericUpDown), new PropertyMetadata(decimal.MinValue,
                new PropertyChangedCallback((s, e) =>
                {
                    if (s is NumericUpDown && e.NewValue != null)
                    {
                        if ((s as NumericUpDown).Value < (decimal)e.NewValue)
                        {
                            (s as NumericUpDown).Value = (decimal)e.NewValue;

                            if ((s as NumericUpDown).UpDown != null)
                            {
                                (s as NumericUpDown).UpDown.IsDownButtonEnabled = false;
                            }
                        }
                    }
                })));

        /// <summary>
        /// Mirrors Minimum: a new Maximum below Value lowers Value to it and disables the up
        /// button.
        /// </summary>
        public static readonly DependencyProperty MaximumProperty =
            DependencyProperty.Register("Maximum", typeof(decimal), typeof(NumericUpDown), new PropertyMetadata(decimal.MaxValue,
                new PropertyChangedCallback((s, e) =>
                {
                    if (s is NumericUpDown && e.NewValue != null)
                    {
                        if ((s as NumericUpDown).Value > (decimal)e.NewValue)
                        {
                            (s as NumericUpDown).Value = (decimal)e.NewValue;

                            if ((s as NumericUpDown).UpDown != null)
                            {
                                (s as NumericUpDown).UpDown.IsUpButtonEnabled = false;
                            }
                        }
                    }
                })));

        public static readonly DependencyProperty UnitProperty =
            DependencyProperty.Register("Unit", typeof(string), typeof(NumericUpDown), new PropertyMetadata(null));

        public static readonly DependencyProperty DecimalPlacesProperty =
            DependencyProperty.Register("DecimalPlaces", typeof(uint), typeof(NumericUpDown), new PropertyMetadata(0u));

        /// <summary>
        /// Makes WPF look up the default style keyed by NumericUpDown rather than the one for
        /// TextBox.
        /// </summary>
        static NumericUpDown()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumericUpDown), new FrameworkPropertyMetadata(typeof(NumericUpDown)));
        }

        /// <summary>
        /// Rewrites Text from Value on focus loss, so a typed "2" with DecimalPlaces 2 shows as
        /// "2.00".
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            Text = string.Format(string.Format("{{0:F{0}}}", DecimalPlaces), Value);

            base.OnLostFocus(e);
        }

        public decimal Value
        {
            get { return (decimal)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// When typing sets Value, the sync flag is already set, so this call does nothing and the
        /// typed "1" is not reformatted to "1.00" mid-edit.
        /// </summary>
        static protected void OnValueChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is NumericUpDown && e.NewValue != null)
            {
                var sender = s as NumericUpDown;
                sender.SyncTextAndValueProperties(null);
            }
        }

        public override decimal Increment
        {
            get { return (decimal)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public override decimal Minimum
        {
            get { return (decimal)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public override decimal Maximum
        {
            get { return (decimal)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public string Unit
        {
            get { return (string)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        public override uint DecimalPlaces
        {
            get { return (uint)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }

        protected override decimal GetValue() => Value;

        /// <summary>
        /// The event is raised even when the value is unchanged. Pressing up with Text "5" and
        /// Value 5 raises 5→5 from the parse and then 5→6 from the step.
        /// </summary>
        protected override void SetValue(decimal Value)
        {
            var oldValue = this.Value;
            this.Value = Value;

            ValueChanged?.Invoke(this, new ValueChangedEventArgs() { NewValue = Value, OldValue = oldValue });
        }

        /// <summary>
        /// Always true, so the step handlers never reach InitializeValue.
        /// </summary>
        protected override bool HasValue() => true;

        protected override void InitializeValue() { }
    }
}
