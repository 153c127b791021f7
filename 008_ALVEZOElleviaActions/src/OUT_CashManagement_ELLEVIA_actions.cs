using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions
{
    namespace CashManagement
    {
        #region Action Class SafebagPassingOfRiskData

        /// <summary>
        /// Wraps the cash-management action "SafebagPassingOfRiskData". All state lives in the base
        /// class's Parameters collection under string keys, and each key must match the parameter
        /// name the platform expects.
        /// </summary>
        public class SafebagPassingOfRiskData : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "SafebagPassingOfRiskData".
            ///</summary>
			public SafebagPassingOfRiskData(int WorkingPlace, DateTimeOffset StartTime, String SafebagNo, String SafebagInfo, ALVEZO.Ellevia.PLC.Enums.SafebagStep StepID, int UserID1, int UserID2) : base("SafebagPassingOfRiskData")
			{
                // These assignments go through the property setters, so each one writes a named
                // parameter. The base constructor has already run, so Parameters is ready by this
                // point.
                this.WorkingPlace = WorkingPlace;
                this.StartTime = StartTime;
                this.SafebagNo = SafebagNo;
                this.SafebagInfo = SafebagInfo;
                this.StepID = StepID;
                this.UserID1 = UserID1;
                // TourNumber, TargetWorkingPlace and PassingOfRiskType are not set here. They stay
                // absent until assigned, and the matching Exists methods report false for them.
                this.UserID2 = UserID2;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CASH_MANAGEMENT, PLCACTION_SAFEBAG_PASSING_OF_RISK_DATA.
            ///</summary>
            public SafebagPassingOfRiskData() : base("SafebagPassingOfRiskData")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public SafebagPassingOfRiskData(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "WorkingPlace" exists.
            ///</summary>
            public bool WorkingPlaceExists()
            {
                // Lets callers tell an absent parameter from one that was set. Optional values
                // such as TourNumber may be missing on actions built by the short constructors or
                // received from the platform.
                return Parameters["WorkingPlace"].Exists();
            }

			///<summary>
			///Working place
			///Gets or sets the value of numeric parameter "WorkingPlace".
			///</summary>
            public int WorkingPlace
			{
				get
				{
					// The value is read from the parameter store on every access, not cached. A
					// change made through the wrapped native action is seen on the next read.
					return Parameters["WorkingPlace"].AsNumeric32Bit();
				}

				set
				{
					// This writes the parameter as a 32-bit number. Changing the key string would
					// write to a different parameter rather than rename this one.
					Parameters["WorkingPlace"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "StartTime" exists.
            ///</summary>
            public bool StartTimeExists()
            {
                return Parameters["StartTime"].Exists();
            }

			///<summary>
			///Start time
			///Gets or sets the value of DateTimeOffset parameter "StartTime".
			///</summary>
            public DateTimeOffset StartTime
			{
				get
				{
					// The stored value is converted back to a DateTimeOffset on every read.
					return Parameters["StartTime"].AsDateTime();
				}

				set
				{
					// The value is stored through SetAsDateTime. Callers should pass the offset
					// they intend, since the parameter records a point in time.
					Parameters["StartTime"].SetAsDateTime(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "SafebagNo" exists.
            ///</summary>
            public bool SafebagNoExists()
            {
                return Parameters["SafebagNo"].Exists();
            }

			///<summary>
			///Safebag number
			///Gets or sets the value of string parameter "SafebagNo".
			///</summary>
            public String SafebagNo
			{
				get
				{
					// The value is returned as a string.
					return Parameters["SafebagNo"].AsString();
				}

				set
				{
					// The value is stored as a string parameter under the key "SafebagNo".
					Parameters["SafebagNo"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "SafebagInfo" exists.
            ///</summary>
            public bool SafebagInfoExists()
            {
                return Parameters["SafebagInfo"].Exists();
            }

			///<summary>
			///Safebag information
			///Gets or sets the value of string parameter "SafebagInfo".
			///</summary>
            public String SafebagInfo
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

            ///<summary>
            ///Indicates whether the parameter "StepID" exists.
            ///</summary>
            public bool StepIDExists()
            {
                return Parameters["StepID"].Exists();
            }

			///<summary>
			///Pass of risk step
			///Gets or sets the value of enumeration "Safebag step" of parameter "StepID".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.SafebagStep StepID
			{
				get
				{
					// The stored integer is cast straight to SafebagStep. An integer with no named
					// member still casts without error, so callers may see an unnamed enum value.
					return (ALVEZO.Ellevia.PLC.Enums.SafebagStep) Parameters["StepID"].AsEnum();
				}

				set
				{
					// The enum is stored as an int together with the EnumSafebagStep flag, which
					// tags the parameter with its enumeration type. The flag must stay paired with
					// the SafebagStep type.
					Parameters["StepID"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumSafebagStep);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "UserID1" exists.
            ///</summary>
            public bool UserID1Exists()
            {
                return Parameters["UserID1"].Exists();
            }

			///<summary>
			///Current user 1
			///Gets or sets the value of numeric parameter "UserID1".
			///</summary>
            public int UserID1
			{
				get
				{
					// UserID1 and UserID2 are separate parameters. Both are written by the full
					// constructor.
					return Parameters["UserID1"].AsNumeric32Bit();
				}

				set
				{
					Parameters["UserID1"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "UserID2" exists.
            ///</summary>
            public bool UserID2Exists()
            {
                return Parameters["UserID2"].Exists();
            }

			///<summary>
			///Current user 2
			///Gets or sets the value of numeric parameter "UserID2".
			///</summary>
            public int UserID2
			{
				get
				{
					return Parameters["UserID2"].AsNumeric32Bit();
				}

				set
				{
					Parameters["UserID2"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TourNumber" exists.
            ///</summary>
            public bool TourNumberExists()
            {
                // TourNumber is never set by any constructor, so it exists only after an explicit
                // assignment or on a received action.
                return Parameters["TourNumber"].Exists();
            }

			///<summary>
			///Tour number
			///Gets or sets the value of numeric parameter "TourNumber".
			///</summary>
            public int TourNumber
			{
				get
				{
					return Parameters["TourNumber"].AsNumeric32Bit();
				}

				set
				{
					// The value is stored as a 32-bit number.
					Parameters["TourNumber"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TargetWorkingPlace" exists.
            ///</summary>
            public bool TargetWorkingPlaceExists()
            {
                // TargetWorkingPlace is never set by any constructor.
                return Parameters["TargetWorkingPlace"].Exists();
            }

			///<summary>
			///Target working place
			///Gets or sets the value of string parameter "TargetWorkingPlace".
			///</summary>
            public String TargetWorkingPlace
			{
				get
				{
					// This parameter is a string, unlike WorkingPlace, which is an int. Values
					// cannot be copied between the two without conversion.
					return Parameters["TargetWorkingPlace"].AsString();
				}

				set
				{
					Parameters["TargetWorkingPlace"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "PassingOfRiskType" exists.
            ///</summary>
            public bool PassingOfRiskTypeExists()
            {
                // PassingOfRiskType is never set by any constructor.
                return Parameters["PassingOfRiskType"].Exists();
            }

			///<summary>
			///Passing of risk type
			///Gets or sets the value of string parameter "PassingOfRiskType".
			///</summary>
            public String PassingOfRiskType
			{
				get
				{
					return Parameters["PassingOfRiskType"].AsString();
				}

				set
				{
					// The value is stored as a string with no check against a fixed set of types.
					Parameters["PassingOfRiskType"].SetAsString(value);
				}
			}
		}
		#endregion

        #region Action Class SafebagPassingOfRiskStart

        /// <summary>
        /// Wraps "SafebagPassingOfRiskStart". It has the same parameter set as
        /// SafebagPassingOfRiskData, but the different action name passed to the base gives it a
        /// separate action identity.
        /// </summary>
        public class SafebagPassingOfRiskStart : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "SafebagPassingOfRiskStart".
            ///</summary>
			public SafebagPassingOfRiskStart(int WorkingPlace, DateTimeOffset StartTime, String SafebagNo, String SafebagInfo, ALVEZO.Ellevia.PLC.Enums.SafebagStep StepID, int UserID1, int UserID2) : base("SafebagPassingOfRiskStart")
			{
                // Each assignment writes a parameter through its setter, as in the other full
                // constructors.
                this.WorkingPlace = WorkingPlace;
                this.StartTime = StartTime;
                this.SafebagNo = SafebagNo;
                this.SafebagInfo = SafebagInfo;
                this.StepID = StepID;
                this.UserID1 = UserID1;
                // TourNumber, TargetWorkingPlace and PassingOfRiskType are left unset here.
                this.UserID2 = UserID2;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CASH_MANAGEMENT, PLCACTION_SAFEBAG_PASSING_OF_RISK_START.
            ///</summary>
            public SafebagPassingOfRiskStart() : base("SafebagPassingOfRiskStart")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public SafebagPassingOfRiskStart(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "WorkingPlace" exists.
            ///</summary>
            public bool WorkingPlaceExists()
            {
                // Returns whether "WorkingPlace" is present in the parameter store.
                return Parameters["WorkingPlace"].Exists();
            }

			///<summary>
			///Working place
			///Gets or sets the value of numeric parameter "WorkingPlace".
			///</summary>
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

            ///<summary>
            ///Indicates whether the parameter "StartTime" exists.
            ///</summary>
            public bool StartTimeExists()
            {
                return Parameters["StartTime"].Exists();
            }

			///<summary>
			///Start time
			///Gets or sets the value of DateTimeOffset parameter "StartTime".
			///</summary>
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

            ///<summary>
            ///Indicates whether the parameter "SafebagNo" exists.
            ///</summary>
            public bool SafebagNoExists()
            {
                return Parameters["SafebagNo"].Exists();
            }

			///<summary>
			///Safebag number
			///Gets or sets the value of string parameter "SafebagNo".
			///</summary>
            public String SafebagNo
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

            ///<summary>
            ///Indicates whether the parameter "SafebagInfo" exists.
            ///</summary>
            public bool SafebagInfoExists()
            {
                return Parameters["SafebagInfo"].Exists();
            }

			///<summary>
			///Safebag information
			///Gets or sets the value of string parameter "SafebagInfo".
			///</summary>
            public String SafebagInfo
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

            ///<summary>
            ///Indicates whether the parameter "StepID" exists.
            ///</summary>
            public bool StepIDExists()
            {
                return Parameters["StepID"].Exists();
            }

			///<summary>
			///Pass of risk step
			///Gets or sets the value of enumeration "Safebag step" of parameter "StepID".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.SafebagStep StepID
			{
				get
				{
					return (ALVEZO.Ellevia.PLC.Enums.SafebagStep) Parameters["StepID"].AsEnum();
				}

				set
				{
					// The EnumSafebagStep flag must match the SafebagStep type used by the getter.
					Parameters["StepID"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumSafebagStep);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "UserID1" exists.
            ///</summary>
            public bool UserID1Exists()
            {
                return Parameters["UserID1"].Exists();
            }

			///<summary>
			///Current user 1
			///Gets or sets the value of numeric parameter "UserID1".
			///</summary>
            public int UserID1
			{
				get
				{
					return Parameters["UserID1"].AsNumeric32Bit();
				}

				set
				{
					Parameters["UserID1"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "UserID2" exists.
            ///</summary>
            public bool UserID2Exists()
            {
                return Parameters["UserID2"].Exists();
            }

			///<summary>
			///Current user 2
			///Gets or sets the value of numeric parameter "UserID2".
			///</summary>
            public int UserID2
			{
				get
				{
					return Parameters["UserID2"].AsNumeric32Bit();
				}

				set
				{
					Parameters["UserID2"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TourNumber" exists.
            ///</summary>
            public bool TourNumberExists()
            {
                // TourNumber is never set by a constructor, so it may be absent.
                return Parameters["TourNumber"].Exists();
            }

			///<summary>
			///Tour number
			///Gets or sets the value of numeric parameter "TourNumber".
			///</summary>
            public int TourNumber
			{
				get
				{
					return Parameters["TourNumber"].AsNumeric32Bit();
				}

				set
				{
					Parameters["TourNumber"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TargetWorkingPlace" exists.
            ///</summary>
            public bool TargetWorkingPlaceExists()
            {
                // TargetWorkingPlace is never set by a constructor, so it may be absent.
                return Parameters["TargetWorkingPlace"].Exists();
            }

			///<summary>
			///Target working place
			///Gets or sets the value of string parameter "TargetWorkingPlace".
			///</summary>
            public String TargetWorkingPlace
			{
				get
				{
					return Parameters["TargetWorkingPlace"].AsString();
				}

				set
				{
					Parameters["TargetWorkingPlace"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "PassingOfRiskType" exists.
            ///</summary>
            public bool PassingOfRiskTypeExists()
            {
                // PassingOfRiskType is never set by a constructor, so it may be absent.
                return Parameters["PassingOfRiskType"].Exists();
            }

			///<summary>
			///Passing of risk type
			///Gets or sets the value of string parameter "PassingOfRiskType".
			///</summary>
            public String PassingOfRiskType
			{
				get
				{
					return Parameters["PassingOfRiskType"].AsString();
				}

				set
				{
					Parameters["PassingOfRiskType"].SetAsString(value);
				}
			}
		}
		#endregion

        #region Action Class SafebagPassingOfRiskStop

        /// <summary>
        /// Wraps "SafebagPassingOfRiskStop". It is the only safebag action that also carries
        /// StopTime.
        /// </summary>
        public class SafebagPassingOfRiskStop : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "SafebagPassingOfRiskStop".
            ///</summary>
			public SafebagPassingOfRiskStop(int WorkingPlace, DateTimeOffset StartTime, DateTimeOffset StopTime, String SafebagNo, String SafebagInfo, ALVEZO.Ellevia.PLC.Enums.SafebagStep StepID, int UserID1, int UserID2) : base("SafebagPassingOfRiskStop")
			{
                this.WorkingPlace = WorkingPlace;
                this.StartTime = StartTime;
                // StopTime is written right after StartTime. Nothing here checks that StopTime is
                // later than StartTime.
                this.StopTime = StopTime;
                this.SafebagNo = SafebagNo;
                this.SafebagInfo = SafebagInfo;
                this.StepID = StepID;
                this.UserID1 = UserID1;
                // TourNumber, TargetWorkingPlace and PassingOfRiskType are left unset here.
                this.UserID2 = UserID2;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CASH_MANAGEMENT, PLCACTION_SAFEBAG_PASSING_OF_RISK_STOP.
            ///</summary>
            public SafebagPassingOfRiskStop() : base("SafebagPassingOfRiskStop")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public SafebagPassingOfRiskStop(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "WorkingPlace" exists.
            ///</summary>
            public bool WorkingPlaceExists()
            {
                return Parameters["WorkingPlace"].Exists();
            }

			///<summary>
			///Working place
			///Gets or sets the value of numeric parameter "WorkingPlace".
			///</summary>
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

            ///<summary>
            ///Indicates whether the parameter "StartTime" exists.
            ///</summary>
            public bool StartTimeExists()
            {
                return Parameters["StartTime"].Exists();
            }

			///<summary>
			///Start time
			///Gets or sets the value of DateTimeOffset parameter "StartTime".
			///</summary>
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

            ///<summary>
            ///Indicates whether the parameter "StopTime" exists.
            ///</summary>
            public bool StopTimeExists()
            {
                // StopTime appears only on this class among the safebag actions, so code handling
                // all three must not expect it elsewhere.
                return Parameters["StopTime"].Exists();
            }

			///<summary>
			///Stop time
			///Gets or sets the value of DateTimeOffset parameter "StopTime".
			///</summary>
            public DateTimeOffset StopTime
			{
				get
				{
					return Parameters["StopTime"].AsDateTime();
				}

				set
				{
					// The value is stored via SetAsDateTime, like StartTime.
					Parameters["StopTime"].SetAsDateTime(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "SafebagNo" exists.
            ///</summary>
            public bool SafebagNoExists()
            {
                return Parameters["SafebagNo"].Exists();
            }

			///<summary>
			///Safebag number
			///Gets or sets the value of string parameter "SafebagNo".
			///</summary>
            public String SafebagNo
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

            ///<summary>
            ///Indicates whether the parameter "SafebagInfo" exists.
            ///</summary>
            public bool SafebagInfoExists()
            {
                return Parameters["SafebagInfo"].Exists();
            }

			///<summary>
			///Safebag information
			///Gets or sets the value of string parameter "SafebagInfo".
			///</summary>
            public String SafebagInfo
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

            ///<summary>
            ///Indicates whether the parameter "StepID" exists.
            ///</summary>
            public bool StepIDExists()
            {
                return Parameters["StepID"].Exists();
            }

			///<summary>
			///Pass of risk step
			///Gets or sets the value of enumeration "Safebag step" of parameter "StepID".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.SafebagStep StepID
			{
				get
				{
					return (ALVEZO.Ellevia.PLC.Enums.SafebagStep) Parameters["StepID"].AsEnum();
				}

				set
				{
					// The enum is stored as an int with the EnumSafebagStep type flag.
					Parameters["StepID"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumSafebagStep);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "UserID1" exists.
            ///</summary>
            public bool UserID1Exists()
            {
                return Parameters["UserID1"].Exists();
            }

			///<summary>
			///Current user 1
			///Gets or sets the value of numeric parameter "UserID1".
			///</summary>
            public int UserID1
			{
				get
				{
					return Parameters["UserID1"].AsNumeric32Bit();
				}

				set
				{
					Parameters["UserID1"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "UserID2" exists.
            ///</summary>
            public bool UserID2Exists()
            {
                return Parameters["UserID2"].Exists();
            }

			///<summary>
			///Current user 2
			///Gets or sets the value of numeric parameter "UserID2".
			///</summary>
            public int UserID2
			{
				get
				{
					return Parameters["UserID2"].AsNumeric32Bit();
				}

				set
				{
					Parameters["UserID2"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TourNumber" exists.
            ///</summary>
            public bool TourNumberExists()
            {
                // TourNumber is never set by a constructor.
                return Parameters["TourNumber"].Exists();
            }

			///<summary>
			///Tour number
			///Gets or sets the value of numeric parameter "TourNumber".
			///</summary>
            public int TourNumber
			{
				get
				{
					return Parameters["TourNumber"].AsNumeric32Bit();
				}

				set
				{
					Parameters["TourNumber"].SetAsNumeric32Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TargetWorkingPlace" exists.
            ///</summary>
            public bool TargetWorkingPlaceExists()
            {
                // TargetWorkingPlace is never set by a constructor.
                return Parameters["TargetWorkingPlace"].Exists();
            }

			///<summary>
			///Target working place
			///Gets or sets the value of string parameter "TargetWorkingPlace".
			///</summary>
            public String TargetWorkingPlace
			{
				get
				{
					return Parameters["TargetWorkingPlace"].AsString();
				}

				set
				{
					Parameters["TargetWorkingPlace"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "PassingOfRiskType" exists.
            ///</summary>
            public bool PassingOfRiskTypeExists()
            {
                // PassingOfRiskType is never set by a constructor.
                return Parameters["PassingOfRiskType"].Exists();
            }

			///<summary>
			///Passing of risk type
			///Gets or sets the value of string parameter "PassingOfRiskType".
			///</summary>
            public String PassingOfRiskType
			{
				get
				{
					return Parameters["PassingOfRiskType"].AsString();
				}

				set
				{
					Parameters["PassingOfRiskType"].SetAsString(value);
				}
			}
		}
		#endregion
    }
}
