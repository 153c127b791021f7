/*
 * Signals that an interface went offline, as an ElleviaAction named "PPInterfaceOffline" whose
 * only entry in the inherited Parameters collection is InterfaceID. It matches PPInterfaceOnline
 * and PPQueryInterface in shape; the name passed to the base class is what tells them apart.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPInterfaceOffline : ElleviaAction
    {
        public PPInterfaceOffline(string InterfaceID)
            : base("PPInterfaceOffline")
        {
            this.InterfaceID = InterfaceID;
        }

        public PPInterfaceOffline()
            : base("PPInterfaceOffline")
        {
        }

        public PPInterfaceOffline(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        public bool InterfaceIDExists()
        {
            return (Parameters["InterfaceID"].Exists());
        }

        public string InterfaceID
        {
            get
            {
                return Parameters["InterfaceID"].AsString();
            }

            set
            {
                Parameters["InterfaceID"].SetAsString(value);
            }
        }
    }
}
