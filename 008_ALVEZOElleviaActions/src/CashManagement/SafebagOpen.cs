/*
 * Presents safebag open reports as five typed properties over the inherited Parameters collection,
 * each read or written under a fixed string key, with no fields in the class. Unlike the close and
 * data actions, it has no amount, note, coin or cheque entries. The full constructor fills all
 * five through the setters, and the default one leaves them for later assignment. The
 * native-action constructor wraps an existing action so its entries can be read.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.CashManagement
{
    /// <summary>
    /// SafebagOpen (When a safebag cash open is reported)
    /// </summary>
    public class SafebagOpen : ElleviaAction
    {
        /// <summary>
        /// Full constructor of SafebagOpen
        /// </summary>
        public SafebagOpen(int WorkingPlace, DateTimeOffset StartTime, string SafebagNo, string SafebagInfo, SafebagStep StepID)
        : base("SafebagOpen")
        {
            
            this.WorkingPlace = WorkingPlace;
            this.StartTime = StartTime;
            this.SafebagNo = SafebagNo;
            this.SafebagInfo = SafebagInfo;
            this.StepID = StepID;
        }

        /// <summary>
        /// Constructor of SafebagOpen using defaults
        /// </summary>
        public SafebagOpen()
        : base("SafebagOpen")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public SafebagOpen(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        /// <summary>
        /// Reports whether the "WorkingPlace" entry is present. The getters never check this
        /// themselves.
        /// </summary>
        public bool WorkingPlaceExists()
        {
            return Parameters["WorkingPlace"].Exists();
        }

        public int WorkingPlace
        {
            get
            {
                return Parameters["WorkingPlace"].AsNumeric32Bit();
            }
            set
            {
                Parameters["WorkingPlace"].SetAsNumeric32Bit(value);
            }
        }      
        public bool StartTimeExists()
        {
            return Parameters["StartTime"].Exists();
        }

        public DateTimeOffset StartTime
        {
            get
            {
                return Parameters["StartTime"].AsDateTime();
            }
            set
            {
                Parameters["StartTime"].SetAsDateTime(value);
            }
        }      
        public bool SafebagNoExists()
        {
            return Parameters["SafebagNo"].Exists();
        }

        public string SafebagNo
        {
            get
            {
                return Parameters["SafebagNo"].AsString();
            }
            set
            {
                Parameters["SafebagNo"].SetAsString(value);
            }
        }      
        public bool SafebagInfoExists()
        {
            return Parameters["SafebagInfo"].Exists();
        }

        public string SafebagInfo
        {
            get
            {
                return Parameters["SafebagInfo"].AsString();
            }
            set
            {
                Parameters["SafebagInfo"].SetAsString(value);
            }
        }      
        public bool StepIDExists()
        {
            return Parameters["StepID"].Exists();
        }

        /// <summary>
        /// Written as the enum's int value with ParameterFlag.EnumSafebagStep and cast back on
        /// read. Undefined numbers come back as raw values rather than failing.
        /// </summary>
        public SafebagStep StepID
        {
            get
            {
                return (SafebagStep)Parameters["StepID"].AsEnum();
            }
            set
            {
                Parameters["StepID"].SetAsEnum((int)value, ParameterFlag.EnumSafebagStep);
            }
        }      
    }
}
