/*
 * Signals that an interface came online, as an ElleviaAction named "PPInterfaceOnline" carrying
 * only InterfaceID in the inherited Parameters collection. The string-name constructors fix the
 * action name, while the IGCoreAction constructor hands an existing action to the base class
 * instead.
 */
namespace ALVEZO.Ellevia.Actions.PP
{
    using global::System.Security;
    using ALVEZO.Ellevia.PLC;
    using ALVEZO.Ellevia.PLC.Enums;

    public class PPInterfaceOnline : ElleviaAction
    {
        public PPInterfaceOnline(string InterfaceID)
            : base("PPInterfaceOnline")
        {
            this.InterfaceID = InterfaceID;
        }

        public PPInterfaceOnline()
            : base("PPInterfaceOnline")
        {
        }

        public PPInterfaceOnline(IGCoreAction nativeAction)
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
