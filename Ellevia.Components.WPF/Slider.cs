/*
 * Extends the WPF Slider with a formatted value exposed as a notifying Content property, a tooltip
 * setting that both shows or hides the built-in drag tooltip and suppresses the ordinary tooltip,
 * and an optional snap back to a fixed value. OnValueChanged keeps Content formatted with
 * AutoToolTipFormat and AutoToolTipPrecision. The drag overrides rewrite the base class's auto
 * tooltip, which is reached by reflection, after the base has set its own text. DoAutoReset runs
 * after a thumb drag, after any mouse release and when AutoResetEnabled is switched on, writing
 * AutoResetValue straight into Value.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class Slider : System.Windows.Controls.Slider, INotifyPropertyChanged
    {
        public Slider()
        {
            // Content starts as a placeholder object; OnInitialized replaces it with the formatted
            // value once the format is known.
            this.Content = new object();
        }

        #region Dependency Properties

        public static readonly DependencyProperty AutoToolTipFormatProperty =
            DependencyProperty.Register("AutoToolTipFormat", typeof(string), typeof(Slider), new PropertyMetadata("{0}"));

        public static readonly DependencyProperty AutoToolTipEnabledProperty =
            DependencyProperty.Register("AutoToolTipEnabled", typeof(bool), typeof(Slider), new PropertyMetadata(true));

        public static readonly DependencyProperty AutoResetValueProperty =
            DependencyProperty.Register("AutoResetValue", typeof(double?), typeof(Slider));

        public static readonly DependencyProperty AutoResetEnabledProperty =
            DependencyProperty.Register("AutoResetEnabled", typeof(bool), typeof(Slider), new PropertyMetadata(false));

        #endregion

        #region Fields

        private ToolTip _autoToolTip;
        /// <summary>
        /// Backing store for Content. The setter raises PropertyChanged on every assignment, even
        /// when the value is unchanged.
        /// </summary>
        private object _content;

        private System.Windows.Controls.Primitives.Track _sliderTrack;

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        public string AutoToolTipFormat
        {
            get { return (string)GetValue(AutoToolTipFormatProperty); }
            set { SetValue(AutoToolTipFormatProperty, value); }
        }

        public bool AutoToolTipEnabled
        {
            get { return (bool)GetValue(AutoToolTipEnabledProperty); }
            set { SetValue(AutoToolTipEnabledProperty, value); }
        }

        public double? AutoResetValue
        {
            get { return (double?)GetValue(AutoResetValueProperty); }
            set { SetValue(AutoResetValueProperty, value); }
        }

        public bool AutoResetEnabled
        {
            get { return (bool)GetValue(AutoResetEnabledProperty); }
            set { SetValue(AutoResetEnabledProperty, value); }
        }

        public object Content
        {
            get
            {
                return this._content;
            }
            set
            {
                this._content = value;
                if (PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Content"));
                }
            }
        }

        /// <summary>
        /// Reads the base Slider's private _autoToolTip field and caches it once found. It returns
        /// null if the base has not created the tooltip yet and tries again on the next access.
        /// </summary>
        private ToolTip AutoToolTip
        {
            get
            {
                if (_autoToolTip == null)
                {
                    FieldInfo toolTipField = typeof(System.Windows.Controls.Slider).GetField("_autoToolTip", BindingFlags.NonPublic | BindingFlags.Instance);
                    _autoToolTip = toolTipField.GetValue(this) as ToolTip;
                }
                return _autoToolTip;
            }
        }

        #endregion

        #region Override Methods

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // The format uses "N" plus the precision, so it has group separators and follows the
            // current culture; for example, 1234.5 at precision 1 gives "1,234.5" under en-US.
            if (!string.IsNullOrEmpty(AutoToolTipFormat))
                Content = string.Format(AutoToolTipFormat, Value.ToString("N" + AutoToolTipPrecision.ToString()));
        }

        protected override void OnValueChanged(double oldValue, double newValue)
        {
            // Content is updated before the base runs, so ValueChanged handlers already see the
            // new text.
            if (!string.IsNullOrEmpty(AutoToolTipFormat))
                Content = string.Format(AutoToolTipFormat, newValue.ToString("N" + AutoToolTipPrecision.ToString()));
            base.OnValueChanged(oldValue, newValue);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Maps AutoToolTipEnabled to the base AutoToolTipPlacement: TopLeft when true, None
            // when false. None stops the base from showing its drag tooltip, so a single flag
            // controls it.
            Binding b = new Binding()
            {
                Source = this,
                Path = new PropertyPath("AutoToolTipEnabled"),
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                Converter = new BoolToAutoToolTipPlacementConverter()
            };
            BindingOperations.SetBinding(this, AutoToolTipPlacementProperty, b);
            this.Loaded += Slider_Loaded;
        }

        private void Slider_Loaded(object sender, RoutedEventArgs e)
        {
            // The Track is looked up only after loading, because template children are not
            // available earlier.
            _sliderTrack = this.ChildrenOfType<System.Windows.Controls.Primitives.Track>().FirstOrDefault();
            this.MouseMove += Slider_MouseMove;
        }

        private void Slider_MouseMove(object sender, MouseEventArgs e)
        {
            Point position = e.GetPosition(_sliderTrack);
            var sliderValue = PixelsToValue(position.X, Minimum, Maximum, _sliderTrack.ActualWidth);
        }

        /// <summary>
        /// Linear map from a pixel offset across the given width to a value. For width 200, offset
        /// 50 and range 0 to 10, this gives 25%, which is 2.5.
        /// </summary>
        private double PixelsToValue(double pixels, double minValue, double maxValue, double width)
        {
            double range = maxValue - minValue;
            double percent = pixels / width * 100;
            return ((((percent / 100) * range) + minValue));
        }

        protected override void OnThumbDragStarted(DragStartedEventArgs e)
        {
            // Runs after the base handler, which writes its own tooltip text first, so this
            // override's text is the one shown.
            base.OnThumbDragStarted(e);
            FormatAutoToolTipContent();
        }

        protected override void OnThumbDragDelta(DragDeltaEventArgs e)
        {
            base.OnThumbDragDelta(e);
            FormatAutoToolTipContent();
        }

        protected override void OnThumbDragCompleted(DragCompletedEventArgs e)
        {
            
            base.OnThumbDragCompleted(e);
            // Snapping back happens only after the base finishes the drag, so the drag's final
            // value is applied first and then replaced.
            DoAutoReset();
        }

        protected override void OnPreviewMouseUp(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseUp(e);
            // Also covers clicks on the track that move the value without a thumb drag.
            DoAutoReset();
        }

        protected override void OnToolTipOpening(ToolTipEventArgs e)
        {
            // Cancels the ordinary tooltip while the auto tooltip is disabled. The base handler is
            // never called here.
            e.Handled = !AutoToolTipEnabled;
        }

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            // Switching the reset on applies it at once; switching it off leaves the current value
            // as it is.
            if (e.Property == AutoResetEnabledProperty)
            {
                // If AutoResetEnabled is enabled, we should reset the slider right away.
                if ((bool)e.NewValue)
                {
                    DoAutoReset();
                }
            }
        }

        #endregion

        #region Private Methods

        private void FormatAutoToolTipContent()
        {
            if (AutoToolTipEnabled && !string.IsNullOrEmpty(AutoToolTipFormat))
            {
                    // Uses the raw Value with the format. Unlike Content, precision is not applied
                    // here.
                    AutoToolTip.Content = string.Format(
                        AutoToolTipFormat,
                        this.Value);
            }
        }

        private void DoAutoReset()
        {
            // Both conditions are needed: without a reset value, nothing changes even while the
            // reset is enabled.
            if (AutoResetEnabled && AutoResetValue.HasValue)
            {
                // We should update Value directly so as to make the transition to initial value more natural.
                this.SetValue(RangeBase.ValueProperty, AutoResetValue);
            }
        }

        /// <summary>
        /// One-way only: ConvertBack throws, which the binding never needs because the target
        /// property is never written back to the source.
        /// </summary>
        private class BoolToAutoToolTipPlacementConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                if ((bool)value)
                {
                    return AutoToolTipPlacement.TopLeft;
                }
                else
                {
                    return AutoToolTipPlacement.None;
                }
            }
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        #endregion
    }
}
