namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One entry of a video result data set: a rectangle, its colour and a text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TPlcVideoResultData
    {
        public TPlcRect Rect;
        public UInt32 Color;
        [MarshalAs(UnmanagedType.LPWStr)]
        public String Text;
    }
}
