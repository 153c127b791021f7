/*
 * Defines one integer flag constant; Unavailable is zero, so no flag bits are set.
 */
namespace ALVEZO.Ellevia.PLC
{
    public static class ActionFlags
    {
        public const int Unavailable = 0x00000000;
    }
}
