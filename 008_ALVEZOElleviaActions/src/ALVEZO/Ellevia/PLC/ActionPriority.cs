/*
 * Enumerates priorities one to ten, each equal to its number.
 */
namespace ALVEZO.Ellevia.PLC
{
    public enum ActionPriority
    {
        /// <summary>
        /// Zero, the enum's default value, marks no priority.
        /// </summary>
        Unavailable = 0,
        Priority1   = 1,
        Priority2   = 2,
        Priority3   = 3,
        Priority4   = 4,
        Priority5   = 5,
        Priority6   = 6,
        Priority7   = 7,
        Priority8   = 8,
        Priority9   = 9,
        Priority10  = 10
    }
}
