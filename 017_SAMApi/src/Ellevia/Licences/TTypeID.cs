namespace Ellevia.Licences
{
    /// <summary>
    /// Licence type as the licence server numbers it. The callers only pass the numbers through.
    /// </summary>
    public enum TTypeID : uint
    {
    }
}
