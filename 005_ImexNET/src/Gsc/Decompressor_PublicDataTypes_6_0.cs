/*
 * Declares the pixel layouts a decoder buffer may use, plus a delegate taking one argument by
 * reference.
 */
namespace Gsc {
    using ALVEZO.Ellevia.PLC;

}
internal delegate void RefArgumentAction<T1, T2, T3, T4, T5>(T1 p0, T2 p1, ref T3 p2, T4 p3, T5 p4);
public enum ElleviaDecompBufferFormat : int {
dbfUnknown = 0,
dbfFourCC_YV12 = 1,
dbfFourCC_UYVY = 2,
dbfRGB24 = 3,
dbfRGB32 = 4,
dbfYonly = 5,
dummy_TDecompBufferFormat = 2147483647,
}
