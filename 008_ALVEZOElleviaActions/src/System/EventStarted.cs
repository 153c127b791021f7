/*
 * Carries an action named "EventStarted" with an event ID, an event type and a foreign key set
 * only through its property, all in the inherited Parameters collection under keys equal to the
 * property names, each with an ...Exists check.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class EventStarted : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Writes EventID then TypeID; ForeignKey is not an argument, so after this constructor
        /// that key is written only if a caller sets it.
        /// </summary>
        public EventStarted(long EventID, ALVEZO.Ellevia.PLC.TPlcEventTypeID TypeID) : base("EventStarted")
        {

            this.EventID = EventID;

            this.TypeID = TypeID;
        }

        public EventStarted() : base("EventStarted") { }
        public EventStarted(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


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
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                Parameters["TypeID"].SetAsEventType(value);
            }
        }


        /// <summary>
        /// Call this before reading ForeignKey from any instance, since no constructor in this
        /// class writes that key.
        /// </summary>
        public bool ForeignKeyExists()
        {

            return Parameters["ForeignKey"].Exists();
        }

        public long ForeignKey
        {
            get
            {
                return Parameters["ForeignKey"].AsNumeric64Bit();
            }
            set
            {
                Parameters["ForeignKey"].SetAsNumeric64Bit(value);
            }
        }
    }
}
