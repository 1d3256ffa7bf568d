/*
 * Turns a WPF binding value into a bool that is true only when the value is a null reference.
 */
using System;
using System.Windows.Data;
using JetBrains.Annotations;

namespace Ellevia.Components.WPF.Converters
{
    [ValueConversion(typeof(object), typeof(bool))]
    public class IsNullValueConverter : OneWayValueConverter
    {
        public override object Convert([CanBeNull]object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Empty strings and DBNull are not null references, so they give false.
            return value == null;
        }
    }
}
