using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.PLC.Extensions
{
    /// <summary>
    /// This class provides ElleviaAction extensions functions.
    /// </summary>
	public static class ElleviaActionsExtensions
	{
	
		private const string ElleviaRegRestOfTimeGuid		= "{baa41e7c-9328-427e-943d-a66b44ef2fdb}";
		
		#region Private Functions
		
		private static string GetParameterPlainValue(this IGCoreAction action, string name)
		{
			// Returns null when the action has no parameter with this name, so the indexer is
			// never reached for a missing name.
			if (!action.HasParameter(name)) return null;
			using var copy = new ElleviaAction(action);
			return copy.Parameters[name].AsPlainValue();
		}			

		#endregion
		
	    #region AsPlain Extensions

		/// <summary>
		/// Converts the PlcMediaChannelID to its plain channelName.
		/// </summary>
		/// <param name="mediaChannelID"></param>
		/// <returns></returns>
		public static string AsPlain(this TPlcMediaChannelID mediaChannelID)
		{
			// With no channel name, only the global number is shown, as "#: 0" for zero. With a
			// name, it reads "Name (GlobalNo)", for example "Cam1 (12)".
			return string.IsNullOrEmpty(mediaChannelID.ChannelName) ? mediaChannelID.GlobalNo == 0 ? "#: 0" : mediaChannelID.GlobalNo.ToString() : mediaChannelID.ChannelName + " (" + mediaChannelID.GlobalNo + ")";
		}
		
		/// <summary>
		/// Converts the PlcResourceID to its plain Name.
		/// </summary>
		/// <param name="resourceID"></param>
		/// <returns></returns>
		public static string AsPlain(this TPlcResourceID resourceID)
		{
			// The quotes wrap whichever text is used, so an unnamed resource shows as its quoted
			// ID.
			return "\"" + (string.IsNullOrEmpty(resourceID.ResourceName) ? resourceID.ResourceID.ToString() : resourceID.ResourceName) + "\"";
		}

		/// <summary>
		/// Converts the PlcEventTypeID to its naming.
		/// </summary>
		/// <param name="eventTypeID"></param>
		/// <returns></returns>
		public static string AsPlain(this TPlcEventTypeID eventTypeID)
		{
			// Only a named event type is quoted. An unnamed one shows its bare numeric ID.
			return !string.IsNullOrEmpty(eventTypeID.EventName) ? "\"" + eventTypeID.EventName + "\"" :  eventTypeID.EventTypeID.ToString();
		}
		
		/// <summary>
		/// Converts the PlcRect to its plain Name.
		/// </summary>
		/// <param name="rect"></param>
		/// <returns></returns>
		public static string AsPlain(this TPlcRect rect)
		{
			String convert = new Func<TPlcRect, string>((r) =>
			{
				// A rect with Left 1, Top 2, Right 3 and Bottom 4 is written as "(1,2)-(3,4)".
				return "(" + r.Left + "," + r.Top + ")-(" + r.Right + "," + r.Bottom + ")";
			})(rect);

			return convert;
		}
		
		/// <summary>
		/// Converts the PlcVideoResultData Set to its plain value.
		/// </summary>
		/// <param name="dataSet"></param>
		/// <returns></returns>
		public static string AsPlain(this TPlcVideoResultData[] dataSet)
		{
			return dataSet.ToString();
		}
		#endregion

		#region AsPlainValue Action Extensions

	    /// <summary>
	    /// Converts an action parameter to its plain value.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <returns></returns>
		public static string AsPlainValue(this ElleviaAction.TParameter parameter)
		{
			// Enum-typed parameters are resolved to their plain name before the type switch. Any
			// type flagged as an enum therefore never reaches the cases below.
			if (parameter.ParameterType.IsEnumType(parameter.ParameterFlags))
			{
				var enumParameterEnumerator = new SingleEnumParameterEnumerator();
				ElleviaAct.EnumerateEnumValuesInterface(enumParameterEnumerator, parameter.ParameterType, parameter.ParameterFlags);
                // If no enum info matches the value, Find returns the default element, and
                // PlainName is then taken from that default.
                return enumParameterEnumerator.EnumInfos.Find(enumInfo => enumInfo.EnumValue == parameter.AsEnum()).PlainName;
			}

            switch (parameter.ParameterType)
            {
                case ParameterType.Boolean:
                    return parameter.AsBoolean() ? "1" : "0";
                case ParameterType.Numeric32Bit:
                    return parameter.AsNumeric32Bit().ToString();
                case ParameterType.Numeric64Bit:
                    return parameter.AsNumeric64Bit().ToString();
                case ParameterType.NumericFloat:
                    // Float formatting follows the current culture, so the decimal separator
                    // depends on the machine's settings.
                    return parameter.AsNumericFloat().ToString(CultureInfo.CurrentCulture);
                case ParameterType.String:
                    return parameter.AsString();
                case ParameterType.DateTime:
                    return parameter.AsDateTime().DateTime.ToString() ?? "";
                case ParameterType.Guid:
                    return "\"" + parameter.AsGuid() + "\"";
                case ParameterType.EventType:
                    return parameter.AsEventType().AsPlain();
                case ParameterType.MediaChannel:
                    return parameter.AsMediaChannel().AsPlain();
                case ParameterType.Resource:
                    // A resource equal to ElleviaRegRestOfTimeGuid is shown by its special-constant
                    // name rather than as a resource ID.
                    if (parameter.AsGuid().Equals(Guid.Parse(ElleviaRegRestOfTimeGuid)))
                    {
                        var enumParameterEnumerator = new SingleEnumParameterEnumerator();
                        ElleviaAct.EnumerateEnumValuesInterface(enumParameterEnumerator, parameter.ParameterType, ParameterFlag.EnumPlcSpecialConstants);
                        // The special constant is looked up as the enum entry with value 0 under
                        // EnumPlcSpecialConstants.
                        var enumValue = enumParameterEnumerator.EnumInfos.Find(enumInfo => enumInfo.EnumType == ParameterFlag.EnumPlcSpecialConstants && enumInfo.EnumValue == 0);

                        // When that lookup finds nothing, Name on the default element is null, and
                        // the RestOfTime enum name is used instead.
                        return enumValue.Name == null ? PlcSpecialConstants.RestOfTime.ToString() : enumValue.PlainName;
                    }
                    return parameter.AsResource().AsPlain();
                case ParameterType.Rect:
                    return parameter.AsRect().AsPlain();
                case ParameterType.VideoResultDataSet:
                    return parameter.AsString();
            }

            // Null is returned for any parameter type not listed above.
            return null;

		}

	    /// <summary>
	    /// Converts an action parameter of a parameter list to its plain value.
	    /// </summary>
	    /// <param name="parameters"></param>
	    /// <param name="name"></param>
	    /// <returns></returns>
		public static string AsPlainValue(this ElleviaAction.TParameters parameters, string name)
		{
			return parameters[name].AsPlainValue();
		}
		
		#endregion


		#region AsParameterValue Action Extensions

	    /// <summary>
	    /// Converts an action parameter to its parameter value.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <returns></returns>
	    public static string AsParameterValue(this ElleviaAction.TParameter parameter)
		{
		    // Unlike AsPlainValue, there is no enum lookup here. String and structured values are
		    // wrapped in double quotes using their ToString form, while booleans and numbers are
		    // not quoted.
		    switch (parameter.ParameterType)
		    {
		        case ParameterType.Boolean:
		            return parameter.AsBoolean() ? "1" : "0";
		        case ParameterType.Numeric32Bit:
		            return parameter.AsNumeric32Bit().ToString();
		        case ParameterType.Numeric64Bit:
		            return parameter.AsNumeric64Bit().ToString();
		        case ParameterType.NumericFloat:
		            return parameter.AsNumericFloat().ToString(CultureInfo.CurrentCulture);
		        case ParameterType.String:
		            return "\"" + parameter.AsString() + "\"";
		        case ParameterType.DateTime:
		            return "\"" + parameter.AsDateTime() + "\"";
		        case ParameterType.Guid:
		            return "\"" + parameter.AsGuid() + "\"";
		        case ParameterType.EventType:
		            return "\"" + parameter.AsEventType() + "\"";
		        case ParameterType.MediaChannel:
		            return "\"" + parameter.AsMediaChannel() + "\"";
		        case ParameterType.Resource:
		            return "\"" + parameter.AsResource() + "\"";
		        case ParameterType.Rect:
		            return "\"" + parameter.AsRect() + "\"";
		        case ParameterType.VideoResultDataSet:
		            return parameter.AsString();
		    }

		    // Null is returned for any parameter type not listed above.
		    return null;
		}

	    /// <summary>
	    /// Converts an action parameter of a parameter list to its parameter value.
	    /// </summary>
	    /// <param name="parameters"></param>
	    /// <param name="name"></param>
	    /// <returns></returns>
		public static string AsParameterValue(this ElleviaAction.TParameters parameters, string name)
		{
			return parameters[name].AsParameterValue();
		}
	
		#endregion


		#region Add/Set Action Extensions
		
	    /// <summary>
	    /// Adds an object to a parameter list.
	    /// </summary>
	    /// <param name="parameters"></param>
	    /// <param name="name"></param>
	    /// <param name="value"></param>
		public static void Add(this ElleviaAction.TParameters parameters, string name, object value)
		{
			// The returned success flag is discarded, so Add reports nothing when the value type
			// is not supported.
			parameters[name].Set(value);
		}
			
	    /// <summary>
	    /// Templated function for generall types. (planned)
	    /// </summary>
	    /// <typeparam name="T"></typeparam>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>
		public static bool Set<T>(this ElleviaAction.TParameter parameter, T value)
		{
			return false;
		}

	    /// <summary>
	    /// Sets an object to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>
	    public static bool Set(this ElleviaAction.TParameter parameter, object value)
		{
			// The dynamic cast picks the typed Set overload from the runtime type of value. If no
			// overload matches, the generic Set<T> is chosen, and it always returns false.
			return ElleviaActionsExtensions.Set(parameter, (dynamic)value);
		}
		
	    /// <summary>
	    /// Sets a bool to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>
		public static bool Set(this ElleviaAction.TParameter parameter, bool value)
		{
			parameter.SetAsBoolean(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets an int to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, int value)
		{
			parameter.SetAsNumeric32Bit(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a long to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, long value)
		{
			parameter.SetAsNumeric64Bit(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a string to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, string value)
		{
			parameter.SetAsString(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a double to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, double value)
		{
			parameter.SetAsNumericFloat(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a DateTime to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, DateTime value)
		{
			parameter.SetAsDateTime(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a DateTimeOffset to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, DateTimeOffset value)
		{
			parameter.SetAsDateTime(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a Guid to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, Guid value)
		{
			parameter.SetAsGuid(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a PlcEventTypeID to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, TPlcEventTypeID value)
		{
			parameter.SetAsEventType(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a PlcMediaChannelID to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, TPlcMediaChannelID value)
		{
			parameter.SetAsMediaChannel(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a PlcResourceID to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, TPlcResourceID value)
		{
			parameter.SetAsResource(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a PlcRect to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, TPlcRect value)
		{
			parameter.SetAsRect(value);
			return true;
		}
	    
	    /// <summary>
	    /// Sets a PlcVideoResultData Array to a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Set(this ElleviaAction.TParameter parameter, TPlcVideoResultData[] value)
		{
			parameter.SetAsVideoResultDataSet(value);
			return true;
		}
		#endregion
		
		#region Get Action Extensions
		
	    /// <summary>
	    /// Templated function for generall types. (planned)
	    /// </summary>
	    /// <typeparam name="T"></typeparam>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>
		public static bool Get<T>(this ElleviaAction.TParameter parameter, out T value)
		{
			value = default(T);
			return false;
		}
	    
	    /// <summary>
	    /// Gets an object from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out object value)
		{
			// The result is false only when no case matched, because every listed case stores a
			// boxed value. A String or video-result case can still store null if the accessor
			// returns null.
			value = null;

			switch (parameter.ParameterType) {
                case ParameterType.Boolean :
                  value = parameter.AsBoolean();
                  break;
				case ParameterType.Numeric32Bit :
			      value = parameter.AsNumeric32Bit();
			      break;
				case ParameterType.Numeric64Bit:
				  value = parameter.AsNumeric64Bit();
				  break;
				case ParameterType.NumericFloat:
				  value = parameter.AsNumericFloat();
				  break;
				case ParameterType.String:
				  value = parameter.AsString();
				  break;
				case ParameterType.DateTime:
				  value = parameter.AsDateTime();
				  break;
				case ParameterType.Guid:
				  value = parameter.AsGuid();
				  break;
				case ParameterType.EventType:
				  value = parameter.AsEventType();
				  break;
				case ParameterType.MediaChannel:
				  value = parameter.AsMediaChannel();
				  break;
				case ParameterType.Resource:
				  value = parameter.AsResource();
				  break;
				case ParameterType.Rect:
				  value = parameter.AsRect();
				  break;
				case ParameterType.VideoResultDataSet:
				  value = parameter.AsVideoResultDataSet();
				  break;
			}

			return !ReferenceEquals(value, null);
		}
				
	    /// <summary>
	    /// Gets a bool from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out bool value)
		{
			// The value is read whatever the parameter type is. Only the return value says whether
			// the type really was Boolean.
			value = parameter.AsBoolean();
			return parameter.ParameterType == ParameterType.Boolean;
		}
				
	    /// <summary>
	    /// Gets an int from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out int value)
		{
			value = parameter.AsNumeric32Bit();
			return parameter.ParameterType == ParameterType.Numeric32Bit;
		}
				
	    /// <summary>
	    /// Gets a long from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out long value)
		{
			value = parameter.AsNumeric64Bit();
			return parameter.ParameterType == ParameterType.Numeric64Bit;
		}
	    
	    /// <summary>
	    /// Gets a double from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out double value)
		{
			value = parameter.AsNumericFloat();
			return parameter.ParameterType == ParameterType.NumericFloat;
		}
	    
	    /// <summary>
	    /// Gets a string from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out string value)
		{
			value = parameter.AsString();
			return parameter.ParameterType == ParameterType.String;
		}
	    
		/// <summary>
		/// Gets a DateTime from a parameter.
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="value"></param>
		/// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out DateTime value)
		{
			// Only the DateTime part of the offset is kept. The offset itself is dropped.
			value = parameter.AsDateTime().DateTime;
			return parameter.ParameterType == ParameterType.DateTime;
		}
		
		/// <summary>
		/// Gets a DateTimeOffset from a parameter.
		/// </summary>
		/// <param name="parameter"></param>
		/// <param name="value"></param>
		/// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out DateTimeOffset value)
		{
			// This overload and the DateTime one both accept the DateTime type. This one keeps the
			// offset.
			value = parameter.AsDateTime();
			return parameter.ParameterType == ParameterType.DateTime;
		}
	    
	    /// <summary>
	    /// Gets a Guid from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out Guid value)
		{
			value = parameter.AsGuid();
			return parameter.ParameterType == ParameterType.Guid;
		}
	    
	    /// <summary>
	    /// Gets a PlcEventTypeID from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out TPlcEventTypeID value)
		{
			value = parameter.AsEventType();
			return parameter.ParameterType == ParameterType.EventType;
		}
	    
	    /// <summary>
	    /// Gets a PlcMediaChannelID from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out TPlcMediaChannelID value)
		{
			value = parameter.AsMediaChannel();
			return parameter.ParameterType == ParameterType.MediaChannel;
		}
	    
	    /// <summary>
	    /// Gets a PlcResourceID from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out TPlcResourceID value)
		{
			value = parameter.AsResource();
			return parameter.ParameterType == ParameterType.Resource;
		}
	    
	    /// <summary>
	    /// Gets a PlcRect from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out TPlcRect value)
		{
			value = parameter.AsRect();
			return parameter.ParameterType == ParameterType.Rect;
		}
	    
	    /// <summary>
	    /// Gets a PlcVideoResultData set from a parameter.
	    /// </summary>
	    /// <param name="parameter"></param>
	    /// <param name="value"></param>
	    /// <returns></returns>	    
		public static bool Get(this ElleviaAction.TParameter parameter, out TPlcVideoResultData[] value)
		{
			value = parameter.AsVideoResultDataSet();
			return parameter.ParameterType == ParameterType.VideoResultDataSet;
		}

		#endregion
		
		#region Extentions for ElleviaActionEventData
		
		/// <summary>
		///		Gets all plain event parameters from action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		/// <returns></returns>
		public static IEnumerable<KeyValuePair<string, string>> GetEventParameters(this IGCoreAction actionInterface, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = false, bool showCenterPLCParameters = false)
		{
            // The audit and central-controller flags default to false here, which hides those
            // parameters. The text writers below default them to true.
            List<KeyValuePair<string, string>> eventParameters;
            var options = new FilterLogics.FilterOptions(priority, showAuditParameters, showCenterPLCParameters);

			FilterLogics.Filter(actionInterface, out eventParameters, options);

			return eventParameters;
		}

		/// <summary>
		///		Gets all plain event parameters with priorities from action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		/// <returns></returns>
		public static IEnumerable<Tuple<KeyValuePair<string,string>, ActionPriority>> GetEventParametersEx(this IGCoreAction actionInterface, bool showAuditParameters = false, bool showCenterPLCParameters = false)
		{
            var eventParameters = new List<Tuple<KeyValuePair<string, string>, ActionPriority>>();
			// The action is cloned first, so removing audit and central-controller parameters
			// never changes the caller's action. Priorities are returned rather than filtered.
			var action = new ElleviaAction(actionInterface.Clone());

			if (!showAuditParameters)
			{
				action.Action.RemoveAuditParameters();
			}
			if (!showCenterPLCParameters)
			{
				action.Action.RemoveCenterPLCParameters();
			}

            SingleActionParametersEnumerator.GetInfos(action.Action).ForEach(parameter =>
			{
				// HasParameter skips names from the info list that this action does not actually
				// contain.
				if (action.Action.HasParameter(parameter.Name))
				{
					eventParameters.Add(new Tuple<KeyValuePair<string, string>, ActionPriority>(
                        new KeyValuePair<string, string>(parameter.PlainName, action.Parameters[parameter.Name].AsPlainValue()), parameter.Priority));
				}
			});

			return eventParameters;
		}

		/// <summary>
		///		Gets all plain event parameters from action.
		/// </summary>
		/// <param name="actionEventData">The action event data.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		/// <returns></returns>
		public static IEnumerable<KeyValuePair<string, string>> GetEventParameters(this TPlcActionEventDataRecord actionEventData, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = false, bool showCenterPLCParameters = false)
		{
			using var action = ElleviaAction.Create(actionEventData);
			return action.Action.GetEventParameters(priority, showAuditParameters, showCenterPLCParameters);
		}

		/// <summary>
		///		Gets all plain event parameters with priorities from action.
		/// </summary>
		/// <param name="actionEventData">The action event data.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		/// <returns></returns>
		public static IEnumerable<Tuple<KeyValuePair<string, string>, ActionPriority>> GetEventParametersEx(this TPlcActionEventDataRecord actionEventData, bool showAuditParameters = false, bool showCenterPLCParameters = false)
		{
			using var action = ElleviaAction.Create(actionEventData);
			return action.Action.GetEventParametersEx(showAuditParameters, showCenterPLCParameters);
		}



		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		public static void WriteToTextInternal(this IGCoreAction actionInterface, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			FilterLogics.Filter(actionInterface, out output, new FilterLogics.FilterOptions(priority, showAuditParameters, showCenterPLCParameters));
		}

		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		private static void WriteToTextInternal(this ElleviaAction action, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			action.Action.WriteToTextInternal(out output, priority, showAuditParameters, showCenterPLCParameters);
		}
		
		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="actionEventData">The action event data.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		public static void ToActionText(this TPlcActionEventDataRecord actionEventData, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			using var action = ElleviaAction.Create(actionEventData);
			action.WriteToTextInternal(out output, priority, showAuditParameters, showCenterPLCParameters);
		}
		
		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="actionEventData">The action event data.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		private static void ToActionText(this TPlcActionEventDataRecordBase actionEventData, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			new TPlcActionEventDataRecord(actionEventData).ToActionText(out output, priority, showAuditParameters, showCenterPLCParameters);
		}
		
		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		public static void WriteToTextPlain(this IGCoreAction actionInterface, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			var options = new FilterLogics.FilterOptions(priority, showAuditParameters, showCenterPLCParameters);
			FilterLogics.Filter(actionInterface, out output, options, true);
		}

		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		private static void WriteToTextPlain(this ElleviaAction action, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			action.Action.WriteToTextPlain(out output, priority, showAuditParameters, showCenterPLCParameters);
		}

		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="actionEventData">The action event data.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		public static void ToPlainText(this TPlcActionEventDataRecord actionEventData, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			using var action = ElleviaAction.Create(actionEventData);
			action.WriteToTextPlain(out output, priority, showAuditParameters, showCenterPLCParameters);
		}

		/// <summary>
		///		Writes the action in human readable format.
		/// </summary>
		/// <param name="actionEventData">The action event data.</param>
		/// <param name="output">The generated output.</param>
		/// <param name="priority">The wanted parameter priority.</param>
		/// <param name="showAuditParameters">Show audit parameters.</param>
		/// <param name="showCenterPLCParameters">Show center plc parameters.</param>
		private static void ToPlainText(this TPlcActionEventDataRecordBase actionEventData, out string output, ActionPriority priority = ActionPriority.Priority5, bool showAuditParameters = true, bool showCenterPLCParameters = true)
		{
			new TPlcActionEventDataRecord(actionEventData).ToPlainText(out output, priority, showAuditParameters, showCenterPLCParameters);
		}

		/// <summary>
		///		Clones the specified action interface.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <returns></returns>
		public static IGCoreAction Clone(this IGCoreAction actionInterface)
		{
			return ElleviaAction.clone(actionInterface);
		}

		/// <summary>
		///		Clones the specified action.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns></returns>
		private static ElleviaAction Clone(this ElleviaAction action)
		{
			return new ElleviaAction(action.Action, true);
		}
		
		/// <summary>
		///		Conditional Remove a parameter from an action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="condition">The condition.</param>
		/// <param name="parameterName">Name of the parameter.</param>
		public static void RemoveParameterIf(this IGCoreAction actionInterface, Func<bool> condition, string parameterName)
		{
			if (condition())
			{
				actionInterface.RemoveParameter(parameterName);
			}
		}

		/// <summary>
		///		Removes multiple parameters from an action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="parameterNames">Name of the parameters.</param>
		public static void RemoveParameters(this IGCoreAction actionInterface, params string[] parameterNames)
		{
			foreach (string parameterName in parameterNames)
			{
				actionInterface.RemoveParameter(parameterName);
			}
		}
        
		/// <summary>
		///		Conditional removes multiple parameters from an action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <param name="condition">The condition.</param>
		/// <param name="parameterNames">Name of the parameters.</param>
		public static void RemoveParametersIf(this IGCoreAction actionInterface, Func<string, bool> condition, params string[] parameterNames)
		{
			foreach (string parameterName in parameterNames)
			{
				if (condition(parameterName))
				{
					actionInterface.RemoveParameter(parameterName);
				}
			}
		}

		/// <summary>
		/// These are the parameter names treated as audit data. They are removed whenever audit
		/// parameters are hidden.
		/// </summary>
		private static readonly List<string> _AuditParameterNames = new List<string>() { "ClientAccount", "ClientHost", "ClientType", "User1", "User2" };
		/// <summary>
		/// These are the parameter names treated as central-controller data. A SpecialService value
		/// of "CenterPLC" also counts as central-controller data.
		/// </summary>
		private static readonly List<string> _CenterPLCParameterNames = new List<string>() { "PLCServer", "TargetPLCServer" };
		
		/// <summary>
		///		Determines whether the action has any audit parameters.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <returns>
		///   <c>true</c> if the action has any audit parameters; otherwise, <c>false</c>.
		/// </returns>
		private static bool HasAnyAuditParameters(this IGCoreAction actionInterface)
		{
			return _AuditParameterNames.Any(actionInterface.HasParameter);
		}
		
		/// <summary>
		///		Determines whether the action has any audit parameters.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>
		///   <c>true</c> if the action has any audit parameters; otherwise, <c>false</c>.
		/// </returns>
		private static bool HasAnyAuditParameters(this ElleviaAction action)
		{
			return action.Action.HasAnyAuditParameters();
		}
		
		/// <summary>
		///		Determines whether the action has any CenterPLC parameters.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <returns>
		///   <c>true</c> if the action has any CenterPLC parameters; otherwise, <c>false</c>.
		/// </returns>
		private static bool HasAnyCenterPLCParameters(this IGCoreAction actionInterface)
		{
			if (_CenterPLCParameterNames.Any(actionInterface.HasParameter))
			{
				return true;
			}
			
			// With no central-controller parameter present, a SpecialService value of "CenterPLC"
			// still counts as central-controller data.
			string specialService;
			actionInterface.GetParameterAsString("SpecialService", out specialService);

			return specialService != null && specialService.Equals("CenterPLC", StringComparison.CurrentCultureIgnoreCase);
		}
		    
		/// <summary>
		///		Determines whether the action has any CenterPLC parameters.
		/// </summary>
		/// <param name="action">The action.</param>
		/// <returns>
		///   <c>true</c> if the action has any CenterPLC parameters; otherwise, <c>false</c>.
		/// </returns>
		private static bool HasAnyCenterPLCParameters(this ElleviaAction action)
		{
			return action.Action.HasAnyCenterPLCParameters();
		}

		/// <summary>
		///		Removes all AuditParameters from the action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <returns></returns>
		private static bool RemoveAuditParameters(this IGCoreAction actionInterface)
		{
			// Returns true only if the parameter count dropped, meaning at least one audit
			// parameter was present.
			int count = actionInterface.GetNumberOfParameters();

			actionInterface.RemoveParameters(_AuditParameterNames.ToArray());

			return (count != actionInterface.GetNumberOfParameters());
		}

		/// <summary>
		///		Removes all CenterPLCParameters from the action.
		/// </summary>
		/// <param name="actionInterface">The action interface.</param>
		/// <returns></returns>
		private static bool RemoveCenterPLCParameters(this IGCoreAction actionInterface)
		{
			// Returns true only if the parameter count dropped, counting the conditional removal
			// of SpecialService.
			int count = actionInterface.GetNumberOfParameters();

			actionInterface.RemoveParameters(_CenterPLCParameterNames.ToArray());
			actionInterface.RemoveParameterIf(() =>
			{
				string specialService;
				actionInterface.GetParameterAsString("SpecialService", out specialService);

				return specialService != null && specialService.Equals("CenterPLC", StringComparison.CurrentCultureIgnoreCase);

			}, "SpecialService");

			return (count != actionInterface.GetNumberOfParameters());
		}

        private static class FilterLogics
        {
            /// <summary>
            /// 	Filters the specified action.
            /// </summary>
            /// <param name="actionInterface">The action interface.</param>
            /// <param name="output">The output.</param>
            /// <param name="options">The options for filtering.</param>
            /// <param name="outputAsPlainText">if set to <c>true</c> [output as plain text].</param>
            internal static void Filter(IGCoreAction actionInterface, out string output, FilterOptions options, bool outputAsPlainText = false)
            {
                // The text output is built from a filtered clone, so the caller's action is left
                // as it was.
                IGCoreAction filteredAction;
                Filter(actionInterface, out filteredAction, options);

                ElleviaAction action = new ElleviaAction(filteredAction);

                // PlainText and ActionText come from the same filtered action and differ only in
                // format.
                output = outputAsPlainText ? action.PlainText : action.ActionText;
            }

            /// <summary>
            /// 	Filters the specified action.
            /// </summary>
            /// <param name="actionInterface">The action interface.</param>
            /// <param name="eventParameters">The filtered event parameters.</param>
            /// <param name="options">The options for filtering.</param>
            internal static void Filter(IGCoreAction actionInterface, out List<KeyValuePair<string, string>> eventParameters, FilterOptions options)
            {
                // The work happens on a clone, so erasing parameters never changes the caller's
                // action.
                var filteredActionClone = new ElleviaAction(actionInterface.Clone());

                //Define the final Event Parameters list
                var tempEp = new List<KeyValuePair<string, string>>();

                if (!options.ShowAuditParameters)
                {
                    filteredActionClone.Action.RemoveAuditParameters();
                }

                if (!options.ShowCenterPLCParameters)
                {
                    filteredActionClone.Action.RemoveCenterPLCParameters();
                }

                // Both filters run before enumeration, so removed audit and central-controller
                // parameters fail the Exists check below and never reach the list.
                SingleActionParametersEnumerator.GetInfos(filteredActionClone.Action).ForEach(parameter =>
                {
                    if (filteredActionClone.Parameters[parameter.Name].Exists())
                    {
                        // A higher ActionPriority value ranks lower here, so anything above the
                        // requested priority is dropped. With the default Priority5, a parameter
                        // at Priority5 is kept and one above it is erased.
                        if (parameter.Priority > options.Priority)
                        {
                            // If parameter exists but priority isn't suitable, erase the parameter of the action itself.Otherwise that could be a Priority mixup.
                            filteredActionClone.Parameters[parameter.Name].Erase();
                        }
                        else
                        {
                            // Keep parameter only if the priority is suitable
                            tempEp.Add(new KeyValuePair<string, string>(parameter.PlainName, filteredActionClone.Parameters[parameter.Name].AsPlainValue()));
                        }
                    }
                });
               
                eventParameters = tempEp;
            }

		    /// <summary>
		    /// 	Filters the specified action.
		    /// </summary>
		    /// <param name="action">The action.</param>
		    /// <param name="filteredAction">The filtered action.</param>
		    /// <param name="options">The options for filtering.</param>
		    private static void Filter(IGCoreAction action, out IGCoreAction filteredAction, FilterOptions options)
		    {
		        // Priority filtering runs before the central-controller and audit removal. All
		        // three only remove parameters, so the order does not change which ones survive.
		        IGCoreAction filteredActionClone = action.Clone();
		        SingleActionParametersEnumerator.GetInfos(filteredActionClone).ForEach(parameter =>
		        {
		            // The lambda captures the current parameter, so each name is tested against
		            // its own priority.
		            filteredActionClone.RemoveParameterIf(() => { return parameter.Priority > options.Priority; }, parameter.Name);
		        });

		        if (!options.ShowCenterPLCParameters)
		        {
		            filteredActionClone.RemoveParameters(_CenterPLCParameterNames.ToArray());
		            // SpecialService is removed only when its value is "CenterPLC", compared
		            // case-insensitively in the current culture. Any other value stays as an
		            // ordinary parameter.
		            filteredActionClone.RemoveParameterIf(() =>
		            {
		                string specialService;
		                filteredActionClone.GetParameterAsString("SpecialService", out specialService);
		                return specialService != null && specialService.Equals("CenterPLC", StringComparison.CurrentCultureIgnoreCase);

		            }, "SpecialService");
		        }

		        if (!options.ShowAuditParameters)
		        {
		            filteredActionClone.RemoveParameters(_AuditParameterNames.ToArray());
		        }

		        filteredAction = filteredActionClone;
		    }

            internal struct FilterOptions
            {
                internal readonly bool ShowCenterPLCParameters;
                internal readonly bool ShowAuditParameters;
                internal readonly ActionPriority Priority;

                internal FilterOptions(ActionPriority priority, bool showAuditParameters, bool showCenterPLCParameters)
                {
                    Priority = priority;
                    ShowAuditParameters = showAuditParameters;
                    ShowCenterPLCParameters = showCenterPLCParameters;
                }
            }
        }

	   

        #endregion

        #region Private helper Classes

        /// <summary>
		/// Simple class hold action parameters priorities and its plain names.
		/// </summary>
		internal class ActionParameterPlainInfo
		{
			/// <summary>Gets or sets the name.</summary>
			public string Name;

			/// <summary>Gets or sets the name of the plain.</summary>
			public string PlainName;

			/// <summary>Gets or sets the description.</summary>
			public string Description;

			/// <summary>Gets or sets the type of the parameter.</summary>
			public ParameterType ParameterType;

			/// <summary>Gets or sets the priority.</summary>
			public ActionPriority Priority;

			/// <summary>
			/// Initializes a new instance of the <see cref="ActionParameterPlainInfo" /> class.
			/// </summary>
			/// <param name="name">The name.</param>
			/// <param name="plainName">Name of the plain.</param>
			/// <param name="description">The description.</param>
			/// <param name="parameterType">Type of the parameter.</param>
			/// <param name="priority">The priority.</param>
			public ActionParameterPlainInfo(string name, string plainName, string description, ParameterType parameterType, ActionPriority priority)
			{
				Name = name;
				PlainName = plainName;
				Description = description;
				ParameterType = parameterType;
				Priority = priority;
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="ActionParameterPlainInfo" /> class.
			/// </summary>
			/// <param name="info">The information.</param>
			public ActionParameterPlainInfo(TGCoreParameterPlainInfo info) : this(info.Name, info.PlainName, info.Description, info.ParameterType, info.Priority)
			{
			}

		}
		
		/// <summary>
		/// Class for enumerating action parameters from library interface.
		/// </summary>
        private class SingleActionParametersEnumerator : IGCoreActionEnumerateParameters
		{
		    internal static List<ActionParameterPlainInfo> GetInfos(IGCoreAction action)
		    {
		        var actionEnumerator = new SingleActionParametersEnumerator();
                // The library is not asked about ActionCode Unavailable here, because that code is used
                // once in the static constructor to fetch the generic parameter set.
                if (action.GetActionCode() != ActionCode.Unavailable)
                {
                    ElleviaAct.EnumerateActionParametersInterface(actionEnumerator, action.GetActionCode());
                }				
                
                // The library's parameter list for the action code is preferred. Only when it
                // returns nothing, as for ActionCode Unavailable, are names built from the action's own
                // parameters.
                List<ActionParameterPlainInfo> parameterInfos = actionEnumerator.ParameterInfos.Count > 0 ? actionEnumerator.ParameterInfos : GenerateGenericParameterInfos(action);
				
                // The generic infos from the static constructor are appended to every result,
                // those the action's own list already names excepted. Callers then see those names
                // as well, and the Exists and HasParameter checks skip any the action lacks.
                parameterInfos.AddRange(GenericParameterInfos.Where(generic => !parameterInfos.Exists(info => info.Name == generic.Name)).ToList());

				return parameterInfos;
			}

			/// <summary>
			/// This runs once per process and caches the parameter infos reported for ActionCode
			/// None, which GetInfos appends to every list.
			/// </summary>
			static SingleActionParametersEnumerator()
			{
				var actionEnumerator = new SingleActionParametersEnumerator();
				ElleviaAct.EnumerateActionParametersInterface(actionEnumerator, ActionCode.Unavailable);
                GenericParameterInfos = actionEnumerator.ParameterInfos;
			}

			private static string GenerateGenericParameterPlainName(string parameterName)
			{
				string plainName = string.Empty;
				// Each lowercase character is copied. Any other character starts a new word in
				// lower case, and a space goes in only if text came before it. "ClientHost"
				// becomes "client host" and "PLCServer" becomes "p l c server".
				foreach (char character in parameterName)
				{
					if (char.IsLower(character))
					{
						plainName += character;
					} else {
						if (plainName.Length > 0) plainName += " ";
						plainName += char.ToLower(character);
					}
				}

				return plainName;
			}
			
			private static List<ActionParameterPlainInfo> GenerateGenericParameterInfos(IGCoreAction action)
			{
                var parameterInfos = new List<ActionParameterPlainInfo>();
				
				ElleviaAction.TParameterEnumerator parameterEnumerator = new ElleviaAction.TParameterEnumerator();
				parameterEnumerator.OnEnumerate += (string name, ParameterType type, ParameterFlag flag) =>
				{
					string plainName = GenerateGenericParameterPlainName(name);
					string description = plainName;
					// The description is the plain name with its first letter capitalised, so
					// "client host" becomes "Client host". The length check keeps an empty name
					// from throwing.
					if (description.Length > 0) description = char.ToUpper(description[0]) + description.Substring(1);
					
					// A parameter with no library info gets Priority5, so it passes the default
					// priority filter.
					parameterInfos.Add(new ActionParameterPlainInfo(name, plainName, description, type, ActionPriority.Priority5));
				};
				action.EnumerateParameters(parameterEnumerator);

				return parameterInfos;
			}

			private List<ActionParameterPlainInfo> ParameterInfos
			{
				get { return _ParameterInfos; }
			}

			private static List<ActionParameterPlainInfo> GenericParameterInfos { get; set; }

		    private readonly List<ActionParameterPlainInfo> _ParameterInfos = new List<ActionParameterPlainInfo>();

            /// <summary>
            /// The library calls this once for each parameter of the action code it is asked about.
            /// </summary>
            void IGCoreActionEnumerateParameters.Enumerate(ref TGCoreParameterPlainInfo info)
            {
                _ParameterInfos.Add(new ActionParameterPlainInfo(info));
            }
		}

        /// <summary>
        /// Class for enumerating enum parameters.
        /// </summary>
        private class SingleEnumParameterEnumerator : IGCoreActionEnumerateEnums
        {
            internal List<TGCoreEnumPlainInfo> EnumInfos
            {
                get { return _EnumInfos; }
            }

            private readonly List<TGCoreEnumPlainInfo> _EnumInfos = new List<TGCoreEnumPlainInfo>();

            /// <summary>
            /// Each enum info is stored in the order the library reports it.
            /// </summary>
            void IGCoreActionEnumerateEnums.Enumerate(ref TGCoreEnumPlainInfo info)
            {
                _EnumInfos.Add(info);
            }
        }

	    #endregion

       
	}
}
