using System;
using System.Globalization;
using System.Windows.Data;

namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// Converter that only converts from source to target.
    /// </summary>
    public abstract class OneWayValueConverter : IValueConverter
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Multi-value converter that only converts from the sources to the target.
    /// </summary>
    public abstract class OneWayMultiValueConverter : IMultiValueConverter
    {
        public abstract object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Converts the source value to T and back to the type of the source; a value that does not
    /// convert gives null.
    /// </summary>
    public class TypeConverter<T> : IValueConverter
    {
        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ChangeType(value, typeof(T), culture);
        }

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ChangeType(value, targetType, culture);
        }

        private static object ChangeType(object value, Type type, CultureInfo culture)
        {
            try
            {
                return System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, culture);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Position of an item in its list, as IsFirstOrLastElememt reports it.
    /// </summary>
    public enum FirstOrLastEmentResult { None, First, Last }
}
