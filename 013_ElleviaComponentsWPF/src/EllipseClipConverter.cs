/*
 * Builds clip outline points from an angle in radians (the bound value) and a square side length
 * (the converter parameter). Each point lies on the square's border along a ray from its centre at
 * plus or minus the angle from rightward, so the outline widens as the angle grows; segments are
 * unstroked.
 */
using Ellevia.Components.WPF.Converters;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace Ellevia.Components.WPF
{
    public class EllipseClipConverter : OneWayValueConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            PathSegmentCollection segments = new PathSegmentCollection();

            double _size = System.Convert.ToDouble(parameter);
            double angle;
            angle = System.Convert.ToDouble(value);
            // Up to 45 degrees both points sit on the right edge: size 100 and angle π/4 give
            // (100,0) and (100,100).
            if (angle <= Math.PI / 4)
            {
                segments.Add(new LineSegment(new Point(_size, _size / 2 - Math.Tan(angle) * (_size / 2)), false));
                segments.Add(new LineSegment(new Point(_size, _size / 2 + Math.Tan(angle) * (_size / 2)), false));
            }
            else if (angle <= (Math.PI * 3) / 4)
            {
                // From 45 to 135 degrees the points sit on the top and bottom edges; for size 100,
                // π/2 gives x 50 and 3π/4 gives x 0.
                segments.Add(new LineSegment(new Point(_size / 2 + ((_size / 2) / Math.Tan(angle)), 0), false));
                segments.Add(new LineSegment(new Point(_size, 0), false));
                segments.Add(new LineSegment(new Point(_size, _size), false));
                segments.Add(new LineSegment(new Point(_size / 2 + ((_size / 2) / Math.Tan(angle)), _size), false));
            }
            else
            {
                // Beyond 135 degrees the points move to the left edge; at π both are (0,50) and
                // the whole square is covered.
                segments.Add(new LineSegment(new Point(0, _size / 2 - (_size / 2) * Math.Tan(Math.PI - angle)), false));
                segments.Add(new LineSegment(new Point(0, 0), false));
                segments.Add(new LineSegment(new Point(_size, 0), false));
                segments.Add(new LineSegment(new Point(_size, _size), false));
                segments.Add(new LineSegment(new Point(0, _size), false));
                segments.Add(new LineSegment(new Point(0, _size / 2 + (_size / 2) * Math.Tan(Math.PI - angle)), false));
            }

            return segments;
        }
    }
}
