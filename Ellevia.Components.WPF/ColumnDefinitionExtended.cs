/*
 * A grid column that can be hidden through Visible. While Visible is false, coercion forces Width
 * to 0 and MinWidth to 0. The set values return when Visible turns true, because coercion leaves
 * the base value stored. Changing Visible re-runs both coercions.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
	public class ColumnDefinitionExtended : ColumnDefinition
	{
		public static DependencyProperty VisibleProperty;

		public bool Visible
		{
			get { return (bool)GetValue(VisibleProperty); }
			set { SetValue(VisibleProperty, value); }
		}

		static ColumnDefinitionExtended()
		{
			VisibleProperty = DependencyProperty.Register("Visible", typeof(bool), typeof(ColumnDefinitionExtended), new PropertyMetadata(true, OnVisibleChanged));
			// The default width of 1 star matches a plain ColumnDefinition.
			WidthProperty.OverrideMetadata(typeof(ColumnDefinitionExtended), new FrameworkPropertyMetadata(new GridLength(1, GridUnitType.Star), null, CoerceWidth));
			MinWidthProperty.OverrideMetadata(typeof(ColumnDefinitionExtended), new FrameworkPropertyMetadata(0.0, null, CoerceMinWidth));
		}

		/// <summary>
		/// These are attached-style accessors for the Visible property.
		/// </summary>
		public static void SetVisible(DependencyObject obj, bool nVisible)
		{
			obj.SetValue(VisibleProperty, nVisible);
		}

		public static bool GetVisible(DependencyObject obj)
		{
			return (bool)obj.GetValue(VisibleProperty);
		}

		private static void OnVisibleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
		{
			obj.CoerceValue(WidthProperty);
			obj.CoerceValue(MinWidthProperty);
		}

		private static object CoerceWidth(DependencyObject obj, object nValue)
		{
			// Example: Width 2*, Visible false gives 0. Setting Visible true re-coerces and gives
			// 2* again.
			return ((ColumnDefinitionExtended)obj).Visible ? nValue : new GridLength(0.0);
		}

		private static object CoerceMinWidth(DependencyObject obj, object nValue)
		{
			return ((ColumnDefinitionExtended)obj).Visible ? nValue : 0.0;
		}
	}
}
