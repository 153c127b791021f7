/*
 * Exposes an action named "CustomAction" carrying one 64-bit integer and one string, stored in the
 * inherited Parameters collection under the keys "Int" and "String", each paired with an ...Exists
 * check for its key.
 */
namespace ALVEZO.Ellevia.Actions.System
{

    public class CustomAction : ALVEZO.Ellevia.Actions.ElleviaAction
    {

        /// <summary>
        /// Sets Int before String through the property setters, so both keys have been written once
        /// this constructor returns.
        /// </summary>
        public CustomAction(long Int, string String) : base("CustomAction")
        {

            this.Int = Int;

            this.String = String;
        }

        public CustomAction() : base("CustomAction") { }
        public CustomAction(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) {}


        public bool IntExists()
        {

            return Parameters["Int"].Exists();
        }

        public long Int
        {
            get
            {
                return Parameters["Int"].AsNumeric64Bit();
            }
            set
            {
                Parameters["Int"].SetAsNumeric64Bit(value);
            }
        }


        public bool StringExists()
        {

            return Parameters["String"].Exists();
        }

        public string String
        {
            get
            {
                return Parameters["String"].AsString();
            }
            set
            {
                Parameters["String"].SetAsString(value);
            }
        }

    }

}
