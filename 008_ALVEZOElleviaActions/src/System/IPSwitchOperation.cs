using System.Collections.Generic;
using System.Linq;

namespace ALVEZO.Ellevia.Actions.System
{
    /// <summary>
    /// Wraps the "IPSwitchOperation" action naming an operation and the ports it applies to.
    /// </summary>
    public class IPSwitchOperation: ElleviaAction
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Operation">IPSwitch Operation request</param>
        /// <param name="Port">IPSwitch Ports to fulfil the requested operation on</param>
        public IPSwitchOperation(ALVEZO.Ellevia.PLC.Enums.IPSwitchOps Operation, string Port) : base("IPSwitchOperation")
        {
            // Param is not set here and remains absent unless assigned.
            this.Operation = Operation;
            this.Port = Port;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IPSwitchOperation() : base("IPSwitchOperation")
        {
        }

        /// <summary>
        /// Constructor to create this object from a basic type
        /// </summary>
        /// <param name="nativeAction">Basic type</param>
        public IPSwitchOperation(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
        {
        }

        /// <summary>
        /// Check if Parameter 'Operation' exists
        /// </summary>
        public bool OperationExists()
        {
            return Parameters["Operation"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Operation' EnumIPSwitchOps
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.IPSwitchOps Operation
        {
            get
            {
                // The raw integer is cast without a range check, so undefined IPSwitchOps values
                // pass through.
                return (ALVEZO.Ellevia.PLC.Enums.IPSwitchOps)Parameters["Operation"].AsEnum();
            }
            set
            {
                // The flag must name the IPSwitchOps enum so the stored integer is typed
                // correctly.
                Parameters["Operation"].SetAsEnum((int)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumIPSwitchOps);
            }
        }

        /// <summary>
        /// Check if Parameter 'Port' exists
        /// </summary>
        public bool PortExists()
        {
            return Parameters["Port"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Port' List of port names
        /// </summary>
        public string Port
        {
            get
            {
                // Port holds a list of port names inside one string; splitting it is left to
                // callers.
                return Parameters["Port"].AsString();
            }
            set
            {
                Parameters["Port"].SetAsString(value);
            }
        }

        /// <summary>
        /// Check if Parameter 'Param' exists
        /// </summary>
        public bool ParamExists()
        {
            return Parameters["Param"].Exists();
        }

        /// <summary>
        /// Set or get parameter 'Param' Operation Parameter
        /// </summary>
        public int Param
        {
            get
            {
                // Param is a 32-bit value whose meaning depends on the chosen Operation.
                return Parameters["Param"].AsNumeric32Bit();
            }
            set
            {
                Parameters["Param"].SetAsNumeric32Bit(value);
            }
        }
     }
}
