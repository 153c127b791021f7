namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum MetaDataMOSDataClass
    {
        mdcMotion = 0,
        mdcObjects = 1
    }

    /// <summary>
    /// A rectangle in picture coordinates (0..1).
    /// </summary>
    public struct VCARectFloat
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;
    }
}
