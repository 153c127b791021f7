/*
 * Names three kinds of connection change, valued 0, 1 and 2.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    public enum ConnectionChangeType
    {
        cctSelectedConnectionChanged = 0,
        cctSelectedConnectionStatusChanged,
        cctConnectionStatusChanged
    }
}
