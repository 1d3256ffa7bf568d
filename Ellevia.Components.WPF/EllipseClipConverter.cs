/*
 * Converts a bound angle in radians and a side length passed as the converter parameter into
 * unstroked line segments around a square of that side. The points lie where rays from the
 * square's centre, at plus and minus the angle from the rightward direction, meet the edges,
 * together with the corners in between. A larger angle therefore walks further round the square.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Ellevia.Components.WPF.Converters;

namespace Ellevia.Components.WPF
{
    public class EllipseClipConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var figure = new PathSegmentCollection();
            double side = System.Convert.ToDouble(parameter);
            double angle = System.Convert.ToDouble(value);
            // Branches pick the edge the rays hit: right, top and bottom, or left. With side 100
            // and angle π/4, tan is 1, giving (100,0) and (100,100).
            if (angle <= Math.PI / 4)
            {
                figure.Add(new LineSegment(new Point(side, (side / 2) - (Math.Tan(angle) * (side / 2))), false));
                figure.Add(new LineSegment(new Point(side, (side / 2) + (Math.Tan(angle) * (side / 2))), false));
            }
            else if (angle <= (3 * Math.PI / 4))
            {
                // At π/2 the tangent is huge, so x is the centre. At 3π/4 it is -1, which gives x
                // of 0.
                figure.Add(new LineSegment(new Point((side / 2) + ((side / 2) / Math.Tan(angle)), 0), false));
                figure.Add(new LineSegment(new Point(side, 0), false));
                figure.Add(new LineSegment(new Point(side, side), false));
                figure.Add(new LineSegment(new Point((side / 2) + ((side / 2) / Math.Tan(angle)), side), false));
            }
            else
            {
                figure.Add(new LineSegment(new Point(0, (side / 2) - ((side / 2) * Math.Tan(Math.PI - angle))), false));
                figure.Add(new LineSegment(new Point(0, 0), false));
                figure.Add(new LineSegment(new Point(side, 0), false));
                figure.Add(new LineSegment(new Point(side, side), false));
                figure.Add(new LineSegment(new Point(0, side), false));
                figure.Add(new LineSegment(new Point(0, (side / 2) + ((side / 2) * Math.Tan(Math.PI - angle))), false));
            }

            return figure;
        }
    }
}
