using System;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public static class GTectAIRectHelper
    {
        // This value defines the minimal width and height of a detection shape as a fraction of the frame
        private const double RoiMinSize = 0.1;    // 0.1 => 10%

        /// <summary>
        /// The points are passed by ref and come back with their corners ordered, so callers see
        /// the swapped values even when false is returned. Bounds are inclusive: 0 and 1 both count
        /// as inside.
        /// </summary>
        public static bool RectInFrame(ref System.Windows.Point topLeft, ref System.Windows.Point bottomRight)
        {
            EnsureRectNotSwapped(ref topLeft, ref bottomRight);
            if (    topLeft.X < 0 || topLeft.X > 1 || topLeft.Y < 0 || topLeft.Y > 1
                 || bottomRight.X < 0 || bottomRight.X > 1 || bottomRight.Y < 0 || bottomRight.Y > 1)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Tests if the Rect is big enough for further use
        /// </summary>
        /// <remarks>
        /// The rect must lay completely in the stream i.e. between 0 and 1.
        /// </remarks>
        /// <param name="topLeft">topLeft of the rect to be tested. Values must be between 0 and 1</param>
        /// <param name="bottomRight">bottomRight of the rect to be tested. Values must be between 0 and 1</param>
        /// <returns>True, if topLeft and bottomRight have a difference of >= RoiMinSize </returns>
        public static bool RectSizeOK(ref System.Windows.Point topLeft, ref System.Windows.Point bottomRight)
        {
            // Without ordering, a rect drawn right to left would have negative width and always
            // fail.
            EnsureRectNotSwapped(ref topLeft, ref bottomRight);

            // Each side is checked on its own, so a 0.5 by 0.05 rect fails. Exactly 0.1 passes.
            if (bottomRight.X - topLeft.X < RoiMinSize)
            {
                return false;
            }
            if (bottomRight.Y - topLeft.Y < RoiMinSize)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each axis is swapped on its own, so a drag from bottom-left to top-right still gives a
        /// proper top-left and bottom-right.
        /// </summary>
        public static void EnsureRectNotSwapped(ref System.Windows.Point topLeft, ref System.Windows.Point bottomRight)
        {
            if (topLeft.X > bottomRight.X)
            {
                double helper = topLeft.X;
                topLeft.X = bottomRight.X;
                bottomRight.X = helper;
            }
            if (topLeft.Y > bottomRight.Y)
            {
                double helper = topLeft.Y;
                topLeft.Y = bottomRight.Y;
                bottomRight.Y = helper;
            }
        }
        /// <summary>
        /// A pointer within the offset band of two borders can set two flags, one horizontal and
        /// one vertical, which marks a corner. Each band reaches offset past the rect ends so
        /// corners can be grabbed. The comparison is strict, so an offset of zero or less never
        /// sets a flag.
        /// </summary>
        public static void CheckPointCollidiesWithRectBorders(System.Windows.Point mousePosition, System.Windows.Rect rect, double offset, out bool leftBorder, out bool topBorder, out bool rightBorder, out bool bottomBorder)
        {
            leftBorder = (Math.Abs(mousePosition.X - rect.TopLeft.X) < offset && mousePosition.Y >= rect.TopLeft.Y - offset && mousePosition.Y <= rect.BottomRight.Y + offset);
            topBorder = (Math.Abs(mousePosition.Y - rect.TopLeft.Y) < offset && mousePosition.X >= rect.TopLeft.X - offset && mousePosition.X <= rect.BottomRight.X + offset);
            rightBorder = (Math.Abs(mousePosition.X - rect.BottomRight.X) < offset && mousePosition.Y >= rect.TopLeft.Y - offset && mousePosition.Y <= rect.BottomRight.Y + offset);
            bottomBorder = (Math.Abs(mousePosition.Y - rect.BottomRight.Y) < offset && mousePosition.X >= rect.TopLeft.X - offset && mousePosition.X <= rect.BottomRight.X + offset);

            // If there may be several candidates, compare which of them collides with a smaller offset
            // If several candidates, return the one with the smaller offset
            if (leftBorder && rightBorder)
            {
                if (Math.Abs(mousePosition.X - rect.TopLeft.X) > Math.Abs(mousePosition.X - rect.BottomRight.X))
                {
                    leftBorder = false;
                }
                else
                {
                    rightBorder = false;
                }
            }
            if (topBorder && bottomBorder)
            {
                if (Math.Abs(mousePosition.Y - rect.TopLeft.Y) > Math.Abs(mousePosition.Y - rect.BottomRight.Y))
                {
                    topBorder = false;
                }
                else
                {
                    bottomBorder = false;
                }
            }
        }
    }
}
