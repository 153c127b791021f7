/*
 * Wraps a named action as a typed view of safebag close data, where each property reads or writes
 * one entry of the inherited Parameters collection under a fixed string key. The class keeps no
 * fields of its own, so every value lives in Parameters, and a property and its matching Exists
 * method always address the same key. A caller either builds a new action through one of the two
 * name-based constructors and then assigns properties, or wraps an existing native action and
 * reads them. When a value may be absent, the caller checks the matching Exists method first.
 */
using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.CashManagement
{
    /// <summary>
    /// SafebagClose (When a safebag cash close is reported)
    /// </summary>
    public class SafebagClose : ElleviaAction
    {
        /// <summary>
        /// Full constructor of SafebagClose
        /// </summary>
        public SafebagClose(int WorkingPlace, DateTimeOffset StartTime, DateTimeOffset StopTime, string SafebagNo, string SafebagInfo, SafebagStep StepID)
        : base("SafebagClose")
        {
            
            // Only six of the thirteen keyed values are written here, through the property
            // setters. Debit, Total, Difference, HasDifference, Notes, Coins and Cheques are not
            // touched by this constructor and need their own assignments afterwards.
            this.WorkingPlace = WorkingPlace;
            this.StartTime = StartTime;
            this.StopTime = StopTime;
            this.SafebagNo = SafebagNo;
            this.SafebagInfo = SafebagInfo;
            this.StepID = StepID;
        }

        /// <summary>
        /// Constructor of SafebagClose using defaults
        /// </summary>
        public SafebagClose()
        : base("SafebagClose")
        {
            
        }

        /// <summary>
        /// Constructor based on native action
        /// </summary>
        public SafebagClose(IGCoreAction nativeAction)
        : base(nativeAction)
        {
        }

        /// <summary>
        /// Asks the inherited parameter entry whether "WorkingPlace" is present. The getter below
        /// does no such check of its own, so callers wrapping a native action can test presence
        /// here first.
        /// </summary>
        public bool WorkingPlaceExists()
        {
            return Parameters["WorkingPlace"].Exists();
        }

        /// <summary>
        /// Held as an int through the 32-bit numeric accessors. The key string must stay identical
        /// to the one in WorkingPlaceExists, because both address the same entry.
        /// </summary>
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

        /// <summary>
        /// Written and read as a DateTimeOffset through the DateTime accessors. Nothing in this
        /// class keeps StopTime at or after StartTime.
        /// </summary>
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
        public bool StopTimeExists()
        {
            return Parameters["StopTime"].Exists();
        }

        public DateTimeOffset StopTime
        {
            get
            {
                return Parameters["StopTime"].AsDateTime();
            }
            set
            {
                Parameters["StopTime"].SetAsDateTime(value);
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
        /// Stored as the enum's int value together with ParameterFlag.EnumSafebagStep, and the
        /// getter casts the AsEnum result back. C# enum casts do not validate, so a stored number
        /// with no matching SafebagStep member comes back as that raw number.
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
        public bool DebitExists()
        {
            return Parameters["Debit"].Exists();
        }

        /// <summary>
        /// Debit, Total and Difference are doubles kept through the float accessors, each under its
        /// own key. Nothing here computes Difference from Debit and Total, so all three hold
        /// exactly what callers assign.
        /// </summary>
        public double Debit
        {
            get
            {
                return Parameters["Debit"].AsNumericFloat();
            }
            set
            {
                Parameters["Debit"].SetAsNumericFloat(value);
            }
        }      
        public bool TotalExists()
        {
            return Parameters["Total"].Exists();
        }

        public double Total
        {
            get
            {
                return Parameters["Total"].AsNumericFloat();
            }
            set
            {
                Parameters["Total"].SetAsNumericFloat(value);
            }
        }      
        public bool DifferenceExists()
        {
            return Parameters["Difference"].Exists();
        }

        public double Difference
        {
            get
            {
                return Parameters["Difference"].AsNumericFloat();
            }
            set
            {
                Parameters["Difference"].SetAsNumericFloat(value);
            }
        }      
        public bool HasDifferenceExists()
        {
            return Parameters["HasDifference"].Exists();
        }

        /// <summary>
        /// Kept under its own key and not derived from Difference. A caller that changes one of the
        /// two must set the other as well to keep them consistent.
        /// </summary>
        public bool HasDifference
        {
            get
            {
                return Parameters["HasDifference"].AsBoolean();
            }
            set
            {
                Parameters["HasDifference"].SetAsBoolean(value);
            }
        }      
        public bool NotesExists()
        {
            return Parameters["Notes"].Exists();
        }

        public string Notes
        {
            get
            {
                return Parameters["Notes"].AsString();
            }
            set
            {
                Parameters["Notes"].SetAsString(value);
            }
        }      
        public bool CoinsExists()
        {
            return Parameters["Coins"].Exists();
        }

        /// <summary>
        /// Coins and Cheques are plain strings passed straight to SetAsString. No content inside
        /// them is parsed or checked here.
        /// </summary>
        public string Coins
        {
            get
            {
                return Parameters["Coins"].AsString();
            }
            set
            {
                Parameters["Coins"].SetAsString(value);
            }
        }      
        public bool ChequesExists()
        {
            return Parameters["Cheques"].Exists();
        }

        public string Cheques
        {
            get
            {
                return Parameters["Cheques"].AsString();
            }
            set
            {
                Parameters["Cheques"].SetAsString(value);
            }
        }      
    }
}
