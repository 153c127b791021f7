/*
 * Carries an action named "EventRecordingChanged" identifying an event by a 64-bit ID and an event
 * type, both kept in the inherited Parameters collection under keys matching the property names,
 * with ...Exists checks.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class EventRecordingChanged : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes EventID before TypeID; EventStarted uses the same two keys and accessors.
        /// </summary>
        public EventRecordingChanged(long EventID, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID) : base("EventRecordingChanged")
        {

            this.EventID = EventID;

            this.TypeID = TypeID;
        }

        public EventRecordingChanged() : base("EventRecordingChanged") { }
        public EventRecordingChanged(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


        public bool EventIDExists()
        {

            return Parameters["EventID"].Exists();
        }

        public long EventID
        {
            get
            {
                return Parameters["EventID"].AsNumeric64Bit();
            }
            set
            {
                Parameters["EventID"].SetAsNumeric64Bit(value);
            }
        }


        public bool TypeIDExists()
        {

            return Parameters["TypeID"].Exists();
        }

        public ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID
        {
            get
            {
                // The type uses the event-type accessor pair, so it stays a TPlcEventTypeID rather
                // than a bare number.
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                Parameters["TypeID"].SetAsEventType(value);
            }
        }
    }
}
