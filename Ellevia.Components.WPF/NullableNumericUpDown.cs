/*
 * A numeric up-down control whose number can be empty: it keeps its value in a nullable decimal
 * dependency property and adapts it to the abstract base through the GetValue, SetValue, HasValue
 * and InitializeValue overrides. Setting Value to a number has the base rebuild the text, and
 * setting it to null clears the text. Clearing the text in turn sets Value to null, and the loop
 * stops because WPF only calls a changed callback when the value really changes. An optional
 * template button named PART_SET_NULL empties both. Minimum, Maximum, Increment and DecimalPlaces
 * are kept here as dependency properties so they can be bound or styled.
 */
using GLibNET.WPF;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class NullableNumericUpDown : AbstractNumericUpDown
    {
        public static readonly DependencyProperty ValueProperty;
        public static readonly DependencyProperty UnitProperty;
        public static readonly DependencyProperty MinimumProperty;
        public static readonly DependencyProperty MaximumProperty;
        public static readonly DependencyProperty IncrementProperty;
        public static readonly DependencyProperty InitValueProperty;
        public static readonly DependencyProperty WatermarkTextProperty;
        public static readonly DependencyProperty ShowSetToNullButtonProperty;
        public static readonly DependencyProperty DecimalPlacesProperty;

        #region ElementProperties
        /// <summary>
        /// Looked up in the applied template on every read, so it can be null before a template is
        /// applied or when the template has no element by that name.
        /// </summary>
        protected Button SetToNullButton { get => GetTemplatedChild<Button>("PART_SET_NULL");  }
        #endregion /ElementProperties


        static NullableNumericUpDown()
        {
            // Registered with a null default, so a new control starts out empty until
            // InitializeValue or a caller assigns a number.
            ValueProperty = DependencyProperty.Register("Value", typeof(decimal?), typeof(NullableNumericUpDown), new PropertyMetadata(null, (s, e) =>
            {
                if (s is NullableNumericUpDown)
                {
                    NullableNumericUpDown d = (NullableNumericUpDown)s;
                    if (e.NewValue != null)
                    {
                        // A non-null new value can only be a boxed decimal here, so the base
                        // resyncs the shown text from the new number.
                        if ((e.NewValue as decimal?).HasValue)
                        {
                            d.SyncTextAndValueProperties(null);
                        }
                    }
                    else
                    {
                        // This raises OnTextChanged, which sets Value to null again; since Value
                        // is already null, this callback does not run a second time.
                        d.Text = string.Empty;
                    }
                }
            }));

            UnitProperty = DependencyProperty.Register("Unit", typeof(string), typeof(NullableNumericUpDown), new PropertyMetadata(null));
            // The defaults of decimal.MinValue and decimal.MaxValue leave the range unbounded
            // until a caller sets limits.
            MinimumProperty = DependencyProperty.Register("Minimum", typeof(decimal), typeof(NullableNumericUpDown), new PropertyMetadata(decimal.MinValue));
            MaximumProperty = DependencyProperty.Register("Maximum", typeof(decimal), typeof(NullableNumericUpDown), new PropertyMetadata(decimal.MaxValue));
            IncrementProperty = DependencyProperty.Register("Increment", typeof(decimal), typeof(NullableNumericUpDown), new PropertyMetadata(1.0M));
            InitValueProperty = DependencyProperty.Register("InitValue", typeof(decimal), typeof(NullableNumericUpDown), new PropertyMetadata(decimal.Zero));
            WatermarkTextProperty = DependencyProperty.Register("WatermarkText", typeof(string), typeof(NullableNumericUpDown), new PropertyMetadata(String.Empty));
            ShowSetToNullButtonProperty = DependencyProperty.Register("ShowSetToNullButton", typeof(bool), typeof(NullableNumericUpDown), new PropertyMetadata(false));
            // Registered as uint, so a negative number of decimal places cannot be stored; the
            // default is 0.
            DecimalPlacesProperty = DependencyProperty.Register("DecimalPlaces", typeof(uint), typeof(NullableNumericUpDown), new PropertyMetadata((uint)0));
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NullableNumericUpDown), new FrameworkPropertyMetadata(typeof(NullableNumericUpDown)));
        }

        #region Methods

        /// <summary>
        /// The handler is attached to whichever button the current template provides, and only when
        /// that part exists.
        /// </summary>
        public override void OnApplyTemplate()
        {
            if(SetToNullButton != null)
            {
                SetToNullButton.Click+= SetToNullButtonClick;
            }

            base.OnApplyTemplate();
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            // Empty text means "no value" and never reaches the base parser, so an emptied box
            // gives null instead of a parse failure.
            if (string.IsNullOrEmpty(this.Text))
            {
                this.Value = null;
            }
            else
            {
                base.OnTextChanged(e);
            }
        }

        protected void SetToNullButtonClick(object sender, RoutedEventArgs e)
        {
            // If Value was already null, its callback does not run, so the explicit Text reset on
            // the next line is what clears any digits the user typed.
            this.Value = null;
            this.Text = string.Empty;
        }
        #endregion /Methods

        #region Properties
        public decimal? Value
        {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string Unit
        {
            get { return (string)GetValue(UnitProperty); }
            set { SetValue(UnitProperty, value); }
        }

        #region Private methods
        /// <summary>
        /// Callers must check HasValue first, because Value.Value throws InvalidOperationException
        /// when Value is null.
        /// </summary>
        protected override decimal GetValue()
        {
            return this.Value.Value;
        }

        /// <summary>
        /// The parameter hides the property name, so this.Value is needed to reach the property;
        /// the decimal converts implicitly to decimal? and fires the changed callback.
        /// </summary>
        protected override void SetValue(decimal Value)
        {
            this.Value = Value;
        }

        protected override bool HasValue()
        {
            return this.Value.HasValue;
        }

        protected override void InitializeValue()
        {
            // InitValue defaults to zero, so with no setting the control starts at 0.
            this.Value = InitValue;
        }
        #endregion  /Private methods


        /// <summary>
        /// Overrides the base property but stores the value in a dependency property, so XAML can
        /// bind or style it.
        /// </summary>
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

        public override decimal Increment
        {
            get { return (decimal)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }

        public decimal InitValue
        {
            get { return (decimal)GetValue(InitValueProperty); }
            set { SetValue(InitValueProperty, value); }
        }

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }

        public bool ShowSetToNullButton
        {
            get { return (bool)GetValue(ShowSetToNullButtonProperty); }
            set { SetValue(ShowSetToNullButtonProperty, value); }
        }

        public override uint DecimalPlaces
        {
            get { return (uint)GetValue(DecimalPlacesProperty); }
            set { SetValue(DecimalPlacesProperty, value); }
        }

        #endregion /Properties
    }
}
