/*
 * Lets a color be edited either as a whole through the Color dependency property or one 8-bit
 * channel at a time through R, G and B, which all read from and rebuild that single stored Color.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Ellevia.Components.WPF
{
	/// <summary>
	/// Interaktionslogik für ColorPickers.xaml
	/// </summary>
	public partial class ColorPicker : UserControl, INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;
		public void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public static readonly DependencyProperty ColorProperty =
			DependencyProperty.Register("Color", typeof(Color), typeof(ColorPicker));
		public Color Color
		{
			get { return (Color)GetValue(ColorProperty); }
			set { SetValue(ColorProperty, value); }
		}
		/// <summary>
		/// Each channel setter keeps the other two channels and rebuilds the color with
		/// Color.FromRgb, so alpha becomes 255. The int is cast to byte, so in an unchecked context
		/// 300 wraps to 44.
		/// </summary>
		public int R {
			get { return ((Color)GetValue(ColorProperty)).R; }
			set {
				SetValue(ColorProperty, Color.FromRgb((byte)value, ((Color)GetValue(ColorProperty)).G, ((Color)GetValue(ColorProperty)).B));
				OnPropertyChanged("R");
			}
		}
		public int G {
			get { return ((Color)GetValue(ColorProperty)).G; }
			set {
				SetValue(ColorProperty, Color.FromRgb(((Color)GetValue(ColorProperty)).R, (byte)value, ((Color)GetValue(ColorProperty)).B));
				OnPropertyChanged("G");
			}
		}
		public int B {
			get { return ((Color)GetValue(ColorProperty)).B; }
			set {
				SetValue(ColorProperty, Color.FromRgb(((Color)GetValue(ColorProperty)).R, ((Color)GetValue(ColorProperty)).G, (byte)value));
				OnPropertyChanged("B");
			}
		}
		public ColorPicker()
		{
			InitializeComponent();
		}
	}
}
