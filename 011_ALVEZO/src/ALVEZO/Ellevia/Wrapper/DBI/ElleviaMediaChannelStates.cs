/*
 * Video, input and output state codes share one scheme: 0 is unassigned, and 1 and 2 are the two
 * states.
 */
namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaVideoState
    {
        vsUnassigned = 0,
        vsOk = 1,
        vsSignalLost = 2
    }

    public enum ElleviaInputState
    {
        isUnassigned = 0,
        isOpen = 1,
        isClosed = 2
    }

    public enum ElleviaOutputState
    {
        osUnassigned = 0,
        osOpen = 1,
        osClosed = 2
    }
}
