namespace GLib
{
    /// <summary>
    /// Which data pointer ISingleDataBuffer.Resize keeps in step with the new size.
    /// </summary>
    public enum AdjustDataPointer
    {
        Write
    }
}
