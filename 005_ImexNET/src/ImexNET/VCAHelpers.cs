namespace ImexNET
{
    static class VCAHelpers
    {
        /// <summary>
        /// Render callback interfaces of the analytics library, by the priority the decompressor runs them in.
        /// </summary>
        public enum VCAInterfaces
        {
            IID_IMOTIONCLIPRIVACY = 1
        }
    }
}
