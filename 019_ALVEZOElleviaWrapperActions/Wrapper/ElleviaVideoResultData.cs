using System;

namespace ALVEZO.Ellevia.Wrapper
{
  /// <summary>
  /// One element of a video result data set: a marked image area, its colour and a text.
  /// </summary>
  public class ElleviaVideoResultData
  {
    public ElleviaVideoResultData()
      : this(new ElleviaRect(), 0, String.Empty)
    {
    }

    public ElleviaVideoResultData(ElleviaRect rect, UInt32 color, String text)
    {
      Rect = rect;
      Color = color;
      Text = text;
    }

    public ElleviaRect Rect { get; set; }
    public UInt32 Color { get; set; }
    public String Text { get; set; }
  }
}
