/*
 * Requests a query of one interface, as an ElleviaAction named "PPQueryInterface" whose single
 * InterfaceID entry lives in the inherited Parameters collection. InterfaceIDExists lets a reader
 * check for that entry before using the InterfaceID property.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPQueryInterface : ElleviaAction
    {
        public PPQueryInterface(string InterfaceID)
            : base("PPQueryInterface")
        {
            this.InterfaceID = InterfaceID;
        }

        public PPQueryInterface()
            : base("PPQueryInterface")
        {
        }

        public PPQueryInterface(IGCoreAction nativeAction)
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
