/*
 * Exposes the parameters of an action created under the type name LenelAlarmInput as typed
 * properties over the inherited Parameters collection. It carries three strings and four 32-bit
 * integers, each under its own key. Each property has a matching method that returns the Exists
 * result for its key, and the getters do not call it.
 */
using System;

using ALVEZO.Ellevia.PLC;

using Ellevia = ALVEZO.Ellevia;
using ElleviaPLC = ALVEZO.Ellevia.PLC;
using S = System;

namespace ALVEZO.Ellevia.Actions.Lenel
{
    using System = global::System;
    public class LenelAlarmInput : ElleviaAction
    {

        /// <summary>
        /// Writes all seven arguments through their property setters in declaration order, so one
        /// call fills every key this class defines; the parameterless constructor writes none of
        /// them.
        /// </summary>
        public LenelAlarmInput(System.String Method, System.String Name, System.String Hostname, System.Int32 ID, System.Int32 PanelID, System.Int32 AlarmPanelID, System.Int32 InputID)
            : base("LenelAlarmInput")
        {
            this.Method = Method;
            this.Name = Name;
            this.Hostname = Hostname;
            this.ID = ID;
            this.PanelID = PanelID;
            this.AlarmPanelID = AlarmPanelID;
            this.InputID = InputID;
        }

        public LenelAlarmInput()
            : base("LenelAlarmInput")
        {
        }

        /// <summary>
        /// Builds the wrapper around an existing IGCoreAction instead of a type name and writes no
        /// parameter itself.
        /// </summary>
        public LenelAlarmInput(ElleviaPLC.IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }

        // member methods

        public bool MethodExists()
        {
            return Parameters["Method"].Exists();
        }

        public System.String Method
        {
            get { return Parameters["Method"].AsString(); }
            set { Parameters["Method"].SetAsString(value); }
        }
        public bool NameExists()
        {
            return Parameters["Name"].Exists();
        }

        public System.String Name
        {
            get { return Parameters["Name"].AsString(); }
            set { Parameters["Name"].SetAsString(value); }
        }
        public bool HostnameExists()
        {
            return Parameters["Hostname"].Exists();
        }

        public System.String Hostname
        {
            get { return Parameters["Hostname"].AsString(); }
            set { Parameters["Hostname"].SetAsString(value); }
        }
        public bool IDExists()
        {
            return Parameters["ID"].Exists();
        }

        public System.Int32 ID
        {
            // ID, PanelID, AlarmPanelID and InputID all use the 32-bit accessor, so their values
            // must fit in Int32, from -2,147,483,648 to 2,147,483,647.
            get { return Parameters["ID"].AsNumeric32Bit(); }
            set { Parameters["ID"].SetAsNumeric32Bit(value); }
        }
        public bool PanelIDExists()
        {
            return Parameters["PanelID"].Exists();
        }

        public System.Int32 PanelID
        {
            get { return Parameters["PanelID"].AsNumeric32Bit(); }
            set { Parameters["PanelID"].SetAsNumeric32Bit(value); }
        }
        public bool AlarmPanelIDExists()
        {
            return Parameters["AlarmPanelID"].Exists();
        }

        public System.Int32 AlarmPanelID
        {
            get { return Parameters["AlarmPanelID"].AsNumeric32Bit(); }
            set { Parameters["AlarmPanelID"].SetAsNumeric32Bit(value); }
        }
        public bool InputIDExists()
        {
            return Parameters["InputID"].Exists();
        }

        public System.Int32 InputID
        {
            get { return Parameters["InputID"].AsNumeric32Bit(); }
            set { Parameters["InputID"].SetAsNumeric32Bit(value); }
        }

    }

}
