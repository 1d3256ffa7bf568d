/*
 * Turns a bool, or an int state, into a SolidColorBrush for WPF bindings. Both converters derive
 * from DependencyObject, so their brush properties are dependency properties that can be set or
 * bound in XAML. Convert returns the brush set for the matching value. When that property is null,
 * it builds a new brush from a fixed hex string, so a converter works even with no brushes set.
 * Neither converter converts back.
 */
using System.Windows;
using System.Windows.Media;

namespace Ellevia.Components.WPF.Converters {
    public class BoolToSolidColorBrushConverterTrueFalse : DependencyObject, System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// These are fallback colors, parsed by ColorConverter on each call that finds the matching
        /// brush property unset.
        /// </summary>
        private const string GrayString = "#686868";
        private const string GreenString = "#83bb25";
        /// <summary>
        /// The owner type passed here is this class, so the property is registered under this
        /// type's name.
        /// </summary>
        public static readonly DependencyProperty TrueValueProperty = DependencyProperty.Register("TrueValue", typeof(SolidColorBrush), typeof(BoolToSolidColorBrushConverterTrueFalse), new PropertyMetadata(null));
        public static readonly DependencyProperty FalseValueProperty = DependencyProperty.Register("FalseValue", typeof(SolidColorBrush), typeof(BoolToSolidColorBrushConverterTrueFalse), new PropertyMetadata(null));

        public SolidColorBrush TrueValue
        {
            get { return (SolidColorBrush)GetValue(TrueValueProperty); }
            set { SetValue(TrueValueProperty, value); }
        }

        public SolidColorBrush FalseValue
        {
            get { return (SolidColorBrush)GetValue(FalseValueProperty); }
            set { SetValue(FalseValueProperty, value); }
        }

        /// <summary>
        /// The value must be a boxed bool, and the cast throws for null or any other type. false
        /// selects FalseValue and true selects TrueValue.
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((bool)value == false)
            {
                if(FalseValue == null)
                {
                    // A fresh brush is created on every such call, so fallback brushes are not
                    // shared between calls.
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString(GrayString));
                }
                else
                {
                    return FalseValue;
                }
            }

            if(TrueValue == null)
            {
                // TrueValue gets the same fallback treatment, using GreenString when it is null.
                return new SolidColorBrush((Color)ColorConverter.ConvertFromString(GreenString));
            }

            return TrueValue;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting a brush back to a bool is unsupported, so a binding that writes back
            // through this converter throws here.
            throw new System.NotImplementedException();
        }
    }

    public class TriStateToSolidColorBrushConverter : DependencyObject, System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// These are the fallback strings for each state. State0String is read only by the default
        /// branch, which handles values outside 1 to 3.
        /// </summary>
        private const string State1String = "#686868";
        private const string State2String = "#83bb25";
        private const string State3String = "#A3bb25";
        private const string State0String = "#000000";
        /// <summary>
        /// These three are registered with this class as owner. Each name
        /// must be unique for that owner type.
        /// </summary>
        public static readonly DependencyProperty State1Property = DependencyProperty.Register("State1", typeof(SolidColorBrush), typeof(TriStateToSolidColorBrushConverter), new PropertyMetadata(null));
        public static readonly DependencyProperty State2Property = DependencyProperty.Register("State2", typeof(SolidColorBrush), typeof(TriStateToSolidColorBrushConverter), new PropertyMetadata(null));
        public static readonly DependencyProperty State3Property = DependencyProperty.Register("State3", typeof(SolidColorBrush), typeof(TriStateToSolidColorBrushConverter), new PropertyMetadata(null));

        public SolidColorBrush State1
        {
            get { return (SolidColorBrush)GetValue(State1Property); }
            set { SetValue(State1Property, value); }
        }

        public SolidColorBrush State2
        {
            get { return (SolidColorBrush)GetValue(State2Property); }
            set { SetValue(State2Property, value); }
        }

        public SolidColorBrush State3
        {
            get { return (SolidColorBrush)GetValue(State3Property); }
            set { SetValue(State3Property, value); }
        }

        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must box an int exactly. Null throws, and so does a boxed long or double,
            // because unboxing does not widen or narrow.
            switch ((int)value)
            {
                case 1:
                    if (State1 == null)
                    {
                        // This works like the bool converter: an unset property yields a new brush
                        // parsed from its constant on each call.
                        return new SolidColorBrush((Color)ColorConverter.ConvertFromString(State1String));
                    }

                    return State1;
                case 2:
                    if (State2 == null)
                    {
                        return new SolidColorBrush((Color)ColorConverter.ConvertFromString(State2String));
                    }

                    return State2;
                case 3:
                    if (State3 == null)
                    {
                        return new SolidColorBrush((Color)ColorConverter.ConvertFromString(State3String));
                    }

                    return State3;
                // Any value other than 1, 2 or 3 lands here, such as 0 or -1. If State1 is set, it
                // is returned, so 0 and 1 look alike. Only when State1 is null does the
                // State0String color appear.
                default:
                    if (State1 == null)
                    {
                        return new SolidColorBrush((Color)ColorConverter.ConvertFromString(State0String));
                    }

                    return State1;
            }
        }

        /// <summary>
        /// As in the bool converter, conversion back is unsupported and always throws.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}
