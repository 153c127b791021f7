// Stand-in for Xceed.Wpf.Toolkit.TimeFormat (Xceed WPF toolkit).
namespace Xceed.Wpf.Toolkit
{
    public enum TimeFormat
    {
        Custom,
        ShortTime,
        LongTime
    }
}
