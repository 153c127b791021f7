namespace Ellevia.Components.WPF.Converters
{
    /// <summary>
    /// Position of an item in its list, as IsFirstOrLastElememt reports it.
    /// </summary>
    public enum FirstOrLastEmentResult
    {
        First,
        Last,
        None
    }
}
