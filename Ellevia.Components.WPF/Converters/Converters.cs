/*
 * WPF binding converters that turn bound values into brushes, Visibility, clamped ratios, list
 * positions, membership flags, looked-up or newly built objects, extremes, scaled decimals and
 * converted types. Each converter works alone; its only state is the settable properties that XAML
 * assigns before the binding calls Convert. Multi-value converters read their inputs by position,
 * so the order of bindings in XAML matters. Several ConvertBack methods throw
 * NotImplementedException, so those converters work only in one-way bindings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Ellevia.Components.WPF.Converters
{
	/// <summary>
	/// Deriving from DependencyObject lets Green and Gray be set through bindings or resources, not
	/// only as literal values.
	/// </summary>
	public class BoolToSolidColorBrushConverter : DependencyObject, IValueConverter
	{
        const string GrayString = "#686868";

        const string GreenString = "#83bb25";

        public static readonly DependencyProperty GreenProperty = DependencyProperty.Register("Green", typeof(SolidColorBrush), typeof(BoolToSolidColorBrushConverter));

        public SolidColorBrush Green
        {
            get => (SolidColorBrush)GetValue(GreenProperty);
            set => SetValue(GreenProperty, value);
        }

        public static readonly DependencyProperty GrayProperty = DependencyProperty.Register("Gray", typeof(SolidColorBrush), typeof(BoolToSolidColorBrushConverter));

        public SolidColorBrush Gray
        {
            get => (SolidColorBrush)GetValue(GrayProperty);
            set => SetValue(GrayProperty, value);
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The value is unboxed to bool, so a null or non-bool input throws. When a brush
			// property is unset, a new brush is parsed from the hex constant on every call.
			return (bool)value ? Green ?? new SolidColorBrush((Color)ColorConverter.ConvertFromString(GreenString)) : Gray ?? new SolidColorBrush((Color)ColorConverter.ConvertFromString(GrayString));
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw (new NotImplementedException());
		}
	}

    public class IndexToVisibilityConverter : IValueConverter, IMultiValueConverter
    {
        public bool Inverse { get; set; } = false;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Visible only for a set, non-null int other than -1, so a SelectedIndex of -1 (no
            // selection) collapses. A boxed value of any other type makes the cast throw. Inverse
            // swaps the two outcomes.
            bool Result = value != null && value != DependencyProperty.UnsetValue && (int)value != -1;
            if (Inverse) Result = !Result;
            return Result ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw (new NotImplementedException());
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Every value must pass the same test. An empty array gives true from All, so it
            // yields Visible, or Collapsed with Inverse.
            bool Result = values.All(v => v != null && v != DependencyProperty.UnsetValue && (int)v != -1);
            if (Inverse) Result = !Result;
            return Result ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw (new NotImplementedException());
        }
    }


    public class CountToVisibilityConverter : IValueConverter, IMultiValueConverter
    {
        public bool Inverse { get; set; } = false;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only zero collapses; a negative count still counts as visible.
            bool Result = value != null && value != DependencyProperty.UnsetValue && (int)value != 0;
            if (Inverse) Result = !Result;
            return Result ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw (new NotImplementedException());
        }

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            bool Result = values.All(v => v != null && v != DependencyProperty.UnsetValue && (int)v != 0);
            if (Inverse) Result = !Result;
            return Result ? Visibility.Visible : Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw (new NotImplementedException());
        }
    }

    public class RatioFromTwoValues : IMultiValueConverter
	{
		/// <summary>
		/// Expects four doubles in this order: divisor, dividend, lower bound, upper bound. For
		/// example, 200 and 50 give 0.25, which bounds 0.5 and 2 raise to 0.5. The upper bound is
		/// applied last, so it wins if the bounds are reversed.
		/// </summary>
		public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			double Result = 1;

			try
			{
				double From = (double)value[0];
				double ToA = (double)value[1];
				double first = (double)value[2];
				double second = (double)value[3];

				// A zero divisor skips both division and clamping and returns 1 unclamped.
				if (From != 0)
				{
					Result = ToA / From;
    
					if (Result < first)
					{
						Result = first;
					}

					if (Result > second)
					{
						Result = second;
					}
				}
			}
			catch (InvalidCastException)
			{
				Result = 1;
			}

			return Result;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw (new NotImplementedException());
		}
	}

	public class ItemToItemIndexConverter : IMultiValueConverter
	{
		public object Convert(object[] value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			object item = value[0];
			IList items = value[1] as IList;

			// This early return gives an int, while the normal path gives a string.
			if (items == null || item == null) return -1;

			int offset = 0;
			if (value.Count() > 2)
			{
				try {
					// A non-int offset is ignored and stays 0.
					offset = (int)value[2];
				}
				catch (InvalidCastException)
				{ }
			}
               
			// An item at index 0 with offset 1 yields "1". An item not in the list gives -1 plus
			// the offset, for example "0".
			return (items.IndexOf(item) + offset).ToString();
		}

		public object[] ConvertBack(object value, Type[] targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw (new NotImplementedException());
		}
	}

	public class ContainsConverter : OneWayMultiValueConverter
	{
		public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (values.Length >= 2 && (values[0] != null || values[1] != null))
			{
				// The list may come first or second. If values[0] is not an IList, values[1] is
				// tried, and if that is not one either, UnsetValue is returned.
				int listIndex = values[0] is IList ? 0 : 1;
				IList items = (values[listIndex] as IList);
				object element = values[1-listIndex];

				if (items != null)
				{
					return Contains(items, element);
				}
			}

			return DependencyProperty.UnsetValue;
		}

		/// <summary>
		/// Virtual so subclasses can replace the membership test while keeping the argument
		/// handling.
		/// </summary>
		public virtual object Contains(IList List, object Obj)
		{
			return List.Contains(Obj);
		}
	}

	public class IsFirstOrLastElememt : OneWayMultiValueConverter
	{
		public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			object item = values[0];
			IList items = values[1] as IList;

			// Returns a bool here but an enum value below, so consumers must handle both types.
			if (items == null || item == null) return false;

			int index = items.IndexOf(item);
			// First is tested before Last, so a single-element list gives First. With an empty
			// list, IndexOf returns -1, which equals Count - 1, so the result is Last.
			return index == 0 ? FirstOrLastEmentResult.First : index == items.Count - 1 ? FirstOrLastEmentResult.Last : FirstOrLastEmentResult.None;
		}
	}

	public class FindElementByPropertyNameConverter : OneWayMultiValueConverter
	{
		public string PropertyName { get; set; }

		public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (values.Count() >= 2 && (values[0] != null || values[1] != null) && values[0] != DependencyProperty.UnsetValue && values[1] != DependencyProperty.UnsetValue)
			{
				// Strings are IEnumerable but are excluded, so a string search key is never
				// mistaken for the collection.
				int listIndex = values[0] is IEnumerable && !(values[0] is string) ? 0 : 1;
				object search = values[1- listIndex];
				IEnumerable items = values[listIndex] as IEnumerable;
				if (items == null) return null;

				foreach (var item in items)
				{
					object val = GetPropertyValueByName(item, PropertyName);
					// Equals uses the runtime type, so a boxed int 5 does not match a long 5. The
					// first matching item wins, and items lacking the property give null and are
					// skipped.
					if (val!= null && val.Equals(search))
					{
						return item;
					}
				}
				return null;
			}
			else
				return DependencyProperty.UnsetValue;
		}

        protected object GetPropertyValueByName(object Object, string PropertyName)
		{
            // Looks up a public instance property on the item's runtime type, so items of mixed
            // types in one collection each resolve their own property. A null item throws at
            // GetType.
            PropertyInfo p = Object.GetType().GetProperty(PropertyName);
            if (p != null)
            {
                return p.GetValue(Object);
            }
            return null;
        }
    }

    public class CreateObjectConverterAndSetProperties : OneWayMultiValueConverter
    {
        public Collection<string> PropertyNames { get; set; }
        public Type ObjectType { get; set; }


        public CreateObjectConverterAndSetProperties()
        {
            PropertyNames = new Collection<string>();
        }

        public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Values map to PropertyNames by position, so both must have the same count and order.
            if (values.Length != PropertyNames.Count)
            {
                return DependencyProperty.UnsetValue;
            }

            try
            {
                // ObjectType needs a public parameterless constructor. A misspelled property name
                // leaves p null, and the resulting exception is caught below like any other.
                object obj = Activator.CreateInstance(ObjectType);
                for (int i = 0; i < PropertyNames.Count; i++)
                {
                    PropertyInfo p = ObjectType.GetProperty(PropertyNames[i]);
                    // ChangeType requires IConvertible values. For example, the string "5" becomes
                    // 5 for an int property.
                    p.SetValue(obj, System.Convert.ChangeType(values[i], p.PropertyType));
                }
                return obj;
            }
            catch (Exception ex)
            {
                Debug.WriteLine((string.Format("CreateObjectConverterAndSetProperties: " + ex.Message)));
                return DependencyProperty.UnsetValue;
            }
        }
    }

	public class TimeSpanToMillisecondConverter : OneWayValueConverter
	{
		public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value is TimeSpan time) return time.TotalMilliseconds;
            
			// Returns an int zero, not a double, when the value is not a TimeSpan.
			return 0;
		}
	}

	public abstract class ExtremeValueConverter : IMultiValueConverter
	{
		#region IMultiValueConverter Members

		public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				// A null first value returns null even if later values are set. Null entries after
				// it are skipped.
				if (values.Length != 0 && values[0] != null)
				{
					object ActItem = values[0];

					for (int i = 1; i < values.Length; i++)
					{
						// Keeps a running candidate and replaces it whenever the subclass reports
						// the new value as more extreme.
						if (values[i] != null && IsExtreme(ActItem, values[i]))
						{
							ActItem = values[i];
						}
					}
					return ActItem;
				}
			}
			catch (Exception ex)
			{
				// Non-IComparable values or mixed types that CompareTo rejects end up here, and
				// the result is null.
				Debug.WriteLine(ex);
			}
			return null;
		}

		protected abstract bool IsExtreme(object ObjectA, object ObjectB);

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
		{
			throw (new NotImplementedException());
		}

		#endregion
	}

	public class MaxValueConverter : ExtremeValueConverter
	{
		#region Overrides

		protected override bool IsExtreme(object ObjectA, object ObjectB)
		{
			// With <= 0, ties move to the later value. For example, 3, 7, 5 gives 7.
			return ((IComparable)ObjectA).CompareTo(ObjectB) <= 0;
		}

		#endregion
	}

	public class MinValueConverter : ExtremeValueConverter
	{
		#region Overrides

		protected override bool IsExtreme(object ObjectA, object ObjectB)
		{
			// With >= 0, the candidate moves to any value less than or equal to it. For example,
			// 3, 7, 1 gives 1.
			return ((IComparable)ObjectA).CompareTo(ObjectB) >= 0;
		}

		#endregion
	}

	public class NullableDivValueConverter : IValueConverter
	{
		public decimal? Divisor { get; set; }

		#region IValueConverter Members

		public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value == null)
			{
				return null;
			}

			// Divisor takes priority over the binding parameter. For example, 1500 with Divisor
			// 1000 gives 1.5. A zero divisor throws DivideByZeroException.
			return System.Convert.ToDecimal(value) / System.Convert.ToDecimal(Divisor != null ? Divisor.Value : parameter);
		}

		public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value == null)
			{
				return null;
			}
			else if ((decimal.MinValue / System.Convert.ToDecimal(Divisor != null ? Divisor.Value : parameter)) <= System.Convert.ToDecimal(value))
				return System.Convert.ToDecimal(value) * System.Convert.ToDecimal(Divisor != null ? Divisor.Value : parameter);
			else
				return decimal.MinValue;
		}

		#endregion
	}

	public class StringIsEmptyOrWhiteSpaceConverter : OneWayValueConverter
	{
		public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// Convert.ToString turns null into an empty string, so null yields true.
			return string.IsNullOrWhiteSpace(System.Convert.ToString(value));
		}
	}

	public class ToDoubleConverter : TypeConverter<double>
	{
	}

	public class ToIntConverter : TypeConverter<int>
	{
	}

	public class ToLongConverter : TypeConverter<long>
	{
	}

	public class ToDecimalConverter : TypeConverter<decimal>
	{
	}

	public class ToDateTimeConverter : TypeConverter<DateTimeOffset>
	{
		public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
            // Both directions parse the text with DateTime.TryParse under the current thread
            // culture, not the culture argument, and return a DateTime or null.
            if (value != null && DateTime.TryParse(value.ToString(), out DateTime dateTimeResult)) return dateTimeResult;
			return null;
		}

		public override object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value != null && DateTime.TryParse(value.ToString(), out DateTime dateTimeResult)) return dateTimeResult;
			return null;
		}
	}

	public class ToBooleanConverter : TypeConverter<bool>
	{
	}

    public class ToListConverter : OneWayValueConverter
    {
      public override object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Type genericListType = typeof(List<>);
            // The list's element type is the value's runtime type. For example, "a" gives a
            // List<string> holding "a". A null value throws at GetType.
            Type concreteType = genericListType.MakeGenericType(new Type[] { value.GetType() });

            var list = Activator.CreateInstance(concreteType);
            ((IList)list).Add(value);
            return list;
        }
    }
}
