using System;

namespace ALVEZO.Ellevia.Wrapper
{
  /// <summary>
  /// A rectangle of an image area (alarm area, recognition zone), in image coordinates.
  /// </summary>
  public class ElleviaRect
  {
    public ElleviaRect()
    {
    }

    public ElleviaRect(Int16 left, Int16 top, Int16 right, Int16 bottom)
    {
      Left = left;
      Top = top;
      Right = right;
      Bottom = bottom;
    }

    public Int16 Left { get; set; }
    public Int16 Top { get; set; }
    public Int16 Right { get; set; }
    public Int16 Bottom { get; set; }
  }
}
