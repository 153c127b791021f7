using ALVEZO.Ellevia.PLC;
using System;

namespace ALVEZO.Ellevia.Actions
{
    namespace CameraNotification
    {
        #region Action Class Counter

        /// <summary>
        /// Is triggered by a camera when a counter has changed.
        /// </summary>
        public class Counter : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "Counter".
            ///</summary>
			public Counter(TPlcMediaChannelID Channel, String Description, ALVEZO.Ellevia.PLC.Enums.CounterType Type, long Value, ALVEZO.Ellevia.PLC.Enums.CounterStatus Status) : base("Counter")
			{
                // Every parameter of Counter is written here, so all of its Exists methods return
                // true on an action built this way.
                this.Channel = Channel;
                this.Description = Description;
                this.Type = Type;
                // Value is a long and is stored as a 64-bit number, so counts above the 32-bit
                // range survive without truncation.
                this.Value = Value;
                this.Status = Status;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_NOTIFICATION, PLCACTION_COUNTER.
            ///</summary>
            public Counter() : base("Counter")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public Counter(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Channel" exists.
            ///</summary>
            public bool ChannelExists()
            {
                return Parameters["Channel"].Exists();
            }

			///<summary>
			///Source channel
			///Gets or sets the value of media channel parameter "Channel".
			///</summary>
            public TPlcMediaChannelID Channel
			{
				get
				{
					// The value is read as a media channel identifier rather than a plain number.
					return Parameters["Channel"].AsMediaChannel();
				}

				set
				{
					Parameters["Channel"].SetAsMediaChannel(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Description" exists.
            ///</summary>
            public bool DescriptionExists()
            {
                return Parameters["Description"].Exists();
            }

			///<summary>
			///Description
			///Gets or sets the value of string parameter "Description".
			///</summary>
            public String Description
			{
				get
				{
					return Parameters["Description"].AsString();
				}

				set
				{
					Parameters["Description"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Type" exists.
            ///</summary>
            public bool TypeExists()
            {
                return Parameters["Type"].Exists();
            }

			///<summary>
			///Type
			///Gets or sets the value of enumeration "Counter type" of parameter "Type".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.CounterType Type
			{
				get
				{
					// The stored integer is cast to CounterType without a range check.
					return (ALVEZO.Ellevia.PLC.Enums.CounterType) Parameters["Type"].AsEnum();
				}

				set
				{
					// The EnumCounterType flag tags the stored int with its enumeration type.
					Parameters["Type"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumCounterType);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Value" exists.
            ///</summary>
            public bool ValueExists()
            {
                return Parameters["Value"].Exists();
            }

			///<summary>
			///Value
			///Gets or sets the value of numeric parameter "Value".
			///</summary>
            public long Value
			{
				get
				{
					// This is the only 64-bit numeric read in these files. Switching it to
					// AsNumeric32Bit would narrow the counter value.
					return Parameters["Value"].AsNumeric64Bit();
				}

				set
				{
					Parameters["Value"].SetAsNumeric64Bit(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Status" exists.
            ///</summary>
            public bool StatusExists()
            {
                return Parameters["Status"].Exists();
            }

			///<summary>
			///Status
			///Gets or sets the value of enumeration "Counter status" of parameter "Status".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.CounterStatus Status
			{
				get
				{
					return (ALVEZO.Ellevia.PLC.Enums.CounterStatus) Parameters["Status"].AsEnum();
				}

				set
				{
					// The EnumCounterStatus flag must stay paired with CounterStatus, even though
					// Type uses a different enum.
					Parameters["Status"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumCounterStatus);
				}
			}
		}
		#endregion

        #region Action Class OnvifNotificationMessage

        /// <summary>
        /// Is triggered by a camera when an ONVIF event has been detected according to a notification in the ONVIF message.
        /// </summary>
        public class OnvifNotificationMessage : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "OnvifNotificationMessage".
            ///</summary>
			public OnvifNotificationMessage(TPlcMediaChannelID Channel, DateTimeOffset Time, String Topic, String SourceName, String SourceValue, String DataName, String DataValue, String KeyName, String KeyValue, String PropertyOperation, String SourceString, String DataString, String KeyString, String TopicDialect) : base("OnvifNotificationMessage")
			{
                // All fourteen parameters are written, in constructor-argument order. Positional
                // callers must match this order exactly, because most arguments are strings and
                // the compiler cannot catch a swap.
                this.Channel = Channel;
                this.Time = Time;
                this.Topic = Topic;
                this.SourceName = SourceName;
                this.SourceValue = SourceValue;
                this.DataName = DataName;
                this.DataValue = DataValue;
                this.KeyName = KeyName;
                this.KeyValue = KeyValue;
                this.PropertyOperation = PropertyOperation;
                this.SourceString = SourceString;
                this.DataString = DataString;
                this.KeyString = KeyString;
                this.TopicDialect = TopicDialect;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_NOTIFICATION, PLCACTION_ONVIF_NOTIFICATION_MESSAGE.
            ///</summary>
            public OnvifNotificationMessage() : base("OnvifNotificationMessage")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public OnvifNotificationMessage(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Channel" exists.
            ///</summary>
            public bool ChannelExists()
            {
                return Parameters["Channel"].Exists();
            }

			///<summary>
			///Source
			///Gets or sets the value of media channel parameter "Channel".
			///</summary>
            public TPlcMediaChannelID Channel
			{
				get
				{
					// The channel here is the event source.
					return Parameters["Channel"].AsMediaChannel();
				}

				set
				{
					Parameters["Channel"].SetAsMediaChannel(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Time" exists.
            ///</summary>
            public bool TimeExists()
            {
                return Parameters["Time"].Exists();
            }

			///<summary>
			///Time
			///Gets or sets the value of DateTimeOffset parameter "Time".
			///</summary>
            public DateTimeOffset Time
			{
				get
				{
					return Parameters["Time"].AsDateTime();
				}

				set
				{
					Parameters["Time"].SetAsDateTime(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Topic" exists.
            ///</summary>
            public bool TopicExists()
            {
                return Parameters["Topic"].Exists();
            }

			///<summary>
			///Message topic
			///Gets or sets the value of string parameter "Topic".
			///</summary>
            public String Topic
			{
				get
				{
					// The topic is kept as a raw string, and TopicDialect is stored separately,
					// with no parsing here.
					return Parameters["Topic"].AsString();
				}

				set
				{
					Parameters["Topic"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "SourceName" exists.
            ///</summary>
            public bool SourceNameExists()
            {
                return Parameters["SourceName"].Exists();
            }

			///<summary>
			///Source variable name
			///Gets or sets the value of string parameter "SourceName".
			///</summary>
            public String SourceName
			{
				get
				{
					// SourceName and SourceValue form a name/value pair. SourceString is a
					// separate parameter, and nothing here keeps the two in step.
					return Parameters["SourceName"].AsString();
				}

				set
				{
					Parameters["SourceName"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "SourceValue" exists.
            ///</summary>
            public bool SourceValueExists()
            {
                return Parameters["SourceValue"].Exists();
            }

			///<summary>
			///Source variable value
			///Gets or sets the value of string parameter "SourceValue".
			///</summary>
            public String SourceValue
			{
				get
				{
					return Parameters["SourceValue"].AsString();
				}

				set
				{
					Parameters["SourceValue"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "DataName" exists.
            ///</summary>
            public bool DataNameExists()
            {
                return Parameters["DataName"].Exists();
            }

			///<summary>
			///Data variable name
			///Gets or sets the value of string parameter "DataName".
			///</summary>
            public String DataName
			{
				get
				{
					// DataName and DataValue are independent of DataString. Nothing here keeps
					// them in step.
					return Parameters["DataName"].AsString();
				}

				set
				{
					Parameters["DataName"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "DataValue" exists.
            ///</summary>
            public bool DataValueExists()
            {
                return Parameters["DataValue"].Exists();
            }

			///<summary>
			///Data variable value
			///Gets or sets the value of string parameter "DataValue".
			///</summary>
            public String DataValue
			{
				get
				{
					return Parameters["DataValue"].AsString();
				}

				set
				{
					Parameters["DataValue"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "KeyName" exists.
            ///</summary>
            public bool KeyNameExists()
            {
                return Parameters["KeyName"].Exists();
            }

			///<summary>
			///Key variable name
			///Gets or sets the value of string parameter "KeyName".
			///</summary>
            public String KeyName
			{
				get
				{
					// KeyName and KeyValue are independent of KeyString. Nothing here keeps them
					// in step.
					return Parameters["KeyName"].AsString();
				}

				set
				{
					Parameters["KeyName"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "KeyValue" exists.
            ///</summary>
            public bool KeyValueExists()
            {
                return Parameters["KeyValue"].Exists();
            }

			///<summary>
			///Key variable
			///Gets or sets the value of string parameter "KeyValue".
			///</summary>
            public String KeyValue
			{
				get
				{
					return Parameters["KeyValue"].AsString();
				}

				set
				{
					Parameters["KeyValue"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "PropertyOperation" exists.
            ///</summary>
            public bool PropertyOperationExists()
            {
                return Parameters["PropertyOperation"].Exists();
            }

			///<summary>
			///Message operation
			///Gets or sets the value of string parameter "PropertyOperation".
			///</summary>
            public String PropertyOperation
			{
				get
				{
					// The value is stored as free text, not as an enum.
					return Parameters["PropertyOperation"].AsString();
				}

				set
				{
					Parameters["PropertyOperation"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "SourceString" exists.
            ///</summary>
            public bool SourceStringExists()
            {
                return Parameters["SourceString"].Exists();
            }

			///<summary>
			///Source variable
			///Gets or sets the value of string parameter "SourceString".
			///</summary>
            public String SourceString
			{
				get
				{
					return Parameters["SourceString"].AsString();
				}

				set
				{
					Parameters["SourceString"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "DataString" exists.
            ///</summary>
            public bool DataStringExists()
            {
                return Parameters["DataString"].Exists();
            }

			///<summary>
			///Data variable
			///Gets or sets the value of string parameter "DataString".
			///</summary>
            public String DataString
			{
				get
				{
					return Parameters["DataString"].AsString();
				}

				set
				{
					Parameters["DataString"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "KeyString" exists.
            ///</summary>
            public bool KeyStringExists()
            {
                return Parameters["KeyString"].Exists();
            }

			///<summary>
			///Key variable
			///Gets or sets the value of string parameter "KeyString".
			///</summary>
            public String KeyString
			{
				get
				{
					return Parameters["KeyString"].AsString();
				}

				set
				{
					Parameters["KeyString"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TopicDialect" exists.
            ///</summary>
            public bool TopicDialectExists()
            {
                return Parameters["TopicDialect"].Exists();
            }

			///<summary>
			///Topic dialect
			///Gets or sets the value of string parameter "TopicDialect".
			///</summary>
            public String TopicDialect
			{
				get
				{
					// The value is stored as a string, with no check against a set of known
					// dialects.
					return Parameters["TopicDialect"].AsString();
				}

				set
				{
					Parameters["TopicDialect"].SetAsString(value);
				}
			}
		}
		#endregion

        #region Action Class TemperatureDetection

        /// <summary>
        /// Is triggered by a camera when a temperature event occured.
        /// </summary>
        public class TemperatureDetection : ElleviaAction
        {
            ///<summary>
            ///Create a new action for the target "TemperatureDetection".
            ///</summary>
			public TemperatureDetection(TPlcMediaChannelID Channel, String TemperatureStr, ALVEZO.Ellevia.PLC.Enums.TemperatureUnit TempUnit, ALVEZO.Ellevia.PLC.TPlcRect Area, DateTimeOffset Time, ALVEZO.Ellevia.PLC.Enums.TemperatureState State, double Temperature) : base("TemperatureDetection")
			{
                // Every parameter is written here. Temperature is stored both as text
                // (TemperatureStr) and as a number (Temperature), and the two are not kept in
                // sync.
                this.Channel = Channel;
                this.TemperatureStr = TemperatureStr;
                this.TempUnit = TempUnit;
                this.Area = Area;
                this.Time = Time;
                this.State = State;
                this.Temperature = Temperature;
			}

            ///<summary>
            ///Create a new action for the target ALVEZO.Ellevia.PLC.TPlcTargetID.PLCTARGET_CAMERA_NOTIFICATION, PLCACTION_TEMPERATURE_DETECTION.
            ///</summary>
            public TemperatureDetection() : base("TemperatureDetection")
            {
            }

            ///<summary>
            ///Create a ElleviaAction object based on a native ALVEZO.Ellevia.PLC.IGCoreAction object.
            ///</summary>
            public TemperatureDetection(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction)
            { // NOP
            }

            ///<summary>
            ///Indicates whether the parameter "Channel" exists.
            ///</summary>
            public bool ChannelExists()
            {
                return Parameters["Channel"].Exists();
            }

			///<summary>
			///Source channel
			///Gets or sets the value of media channel parameter "Channel".
			///</summary>
            public TPlcMediaChannelID Channel
			{
				get
				{
					return Parameters["Channel"].AsMediaChannel();
				}

				set
				{
					Parameters["Channel"].SetAsMediaChannel(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TemperatureStr" exists.
            ///</summary>
            public bool TemperatureStrExists()
            {
                return Parameters["TemperatureStr"].Exists();
            }

			///<summary>
			///Temperature value
			///Gets or sets the value of string parameter "TemperatureStr".
			///</summary>
            public String TemperatureStr
			{
				get
				{
					// This is the textual form. The numeric form lives in the separate
					// "Temperature" parameter.
					return Parameters["TemperatureStr"].AsString();
				}

				set
				{
					Parameters["TemperatureStr"].SetAsString(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "TempUnit" exists.
            ///</summary>
            public bool TempUnitExists()
            {
                return Parameters["TempUnit"].Exists();
            }

			///<summary>
			///Temperature Unit
			///Gets or sets the value of enumeration "Temperature unit" of parameter "TempUnit".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.TemperatureUnit TempUnit
			{
				get
				{
					return (ALVEZO.Ellevia.PLC.Enums.TemperatureUnit) Parameters["TempUnit"].AsEnum();
				}

				set
				{
					// The EnumTemperatureUnit flag tags the stored int. The unit applies to the
					// temperature values but is not used to convert them here.
					Parameters["TempUnit"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumTemperatureUnit);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Area" exists.
            ///</summary>
            public bool AreaExists()
            {
                return Parameters["Area"].Exists();
            }

			///<summary>
			///Temperature area
			///Gets or sets the value of rectangle parameter "Area".
			///</summary>
            public TPlcRect Area
			{
				get
				{
					// The value is read as a TPlcRect through the rectangle accessor.
					return Parameters["Area"].AsRect();
				}

				set
				{
					Parameters["Area"].SetAsRect(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Time" exists.
            ///</summary>
            public bool TimeExists()
            {
                return Parameters["Time"].Exists();
            }

			///<summary>
			///Time
			///Gets or sets the value of DateTimeOffset parameter "Time".
			///</summary>
            public DateTimeOffset Time
			{
				get
				{
					return Parameters["Time"].AsDateTime();
				}

				set
				{
					Parameters["Time"].SetAsDateTime(value);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "State" exists.
            ///</summary>
            public bool StateExists()
            {
                return Parameters["State"].Exists();
            }

			///<summary>
			///Temperature state
			///Gets or sets the value of enumeration "Temperature state" of parameter "State".
			///</summary>
            public ALVEZO.Ellevia.PLC.Enums.TemperatureState State
			{
				get
				{
					return (ALVEZO.Ellevia.PLC.Enums.TemperatureState) Parameters["State"].AsEnum();
				}

				set
				{
					// The EnumTemperatureState flag must stay paired with the TemperatureState
					// type.
					Parameters["State"].SetAsEnum((int) value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumTemperatureState);
				}
			}

            ///<summary>
            ///Indicates whether the parameter "Temperature" exists.
            ///</summary>
            public bool TemperatureExists()
            {
                return Parameters["Temperature"].Exists();
            }

			///<summary>
			///Temperature value
			///Gets or sets the value of numeric parameter "Temperature".
			///</summary>
            public double Temperature
			{
				get
				{
					// The value is read through the floating-point accessor as a double.
					return Parameters["Temperature"].AsNumericFloat();
				}

				set
				{
					Parameters["Temperature"].SetAsNumericFloat(value);
				}
			}
		}
		#endregion
    }
}
