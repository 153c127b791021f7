using System.Linq;
using System.Windows.Forms;

namespace Ellevia.SetupVM.Helper
{
    public static class CursorInteraction
    {
        /// <summary>
        /// Change cursor based on identifier Properties from outside of FocusableArea
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="right"></param>
        /// <param name="bottom"></param>
        public static void ChangeCursor(bool left, bool top, bool right, bool bottom)
        {
            // All of them
            if (left && top && right && bottom)
            {
                System.Windows.Forms.Cursor.Current = Cursors.SizeAll;
            }
            // From middle left to middle bottom
            else if ((left && bottom) || (right && top))
            {
                System.Windows.Forms.Cursor.Current = Cursors.SizeNESW;
            }
            // From middle left to middle top
            else if ((left && top) || (right && bottom))
            {
                System.Windows.Forms.Cursor.Current = Cursors.SizeNWSE;
            }
            // From middle left to middle right
            else if (left || right)
            {
                System.Windows.Forms.Cursor.Current = Cursors.SizeWE;
            }
            // From middle top to middle bottom
            else if (top || bottom)
            {
                System.Windows.Forms.Cursor.Current = Cursors.SizeNS;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
            }
        }
    }
}
