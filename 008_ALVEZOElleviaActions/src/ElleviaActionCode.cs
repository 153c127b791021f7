namespace ALVEZO.Ellevia.Actions
{
    /// <summary>
    /// Codes a PLC subscription takes beside the catalogue's action codes (ActionCode.Code, from
    /// 1001 on): the event data that the PLC pushes with an event.
    /// </summary>
    public enum ElleviaActionCode
    {
        PLC_Event_Data = 1000
    }
}
