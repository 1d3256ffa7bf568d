/*
 * Cancels the display DPI scale for its content. Once loaded, it applies the inverse of the device
 * transform as its LayoutTransform: at 150% scaling M11 is 1.5, so the content is scaled by about
 * 0.667.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PridaTia.Behaviors
{
	public class DpiDecorator : Decorator
	{
		public DpiDecorator()
		{
			Loaded += (s, e) =>
			{
				Matrix m = PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
				var dpiTransform = new ScaleTransform(1 / m.M11, 1 / m.M22);
				if (dpiTransform.CanFreeze)
					dpiTransform.Freeze();
				LayoutTransform = dpiTransform;
			};
		}
	}
}
