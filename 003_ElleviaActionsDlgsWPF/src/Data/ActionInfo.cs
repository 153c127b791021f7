/*
 * Holds one action's definition with an editable list of its parameters, and converts between that
 * and action text. A wrapper is built from a definition, by copying another wrapper, or from text.
 * The text path looks the action name up in a freshly enumerated registration and parses the text
 * with ElleviaAction.Create. It then turns each raw parameter value into the object the editor
 * shows, resolving references against the GSetConfigurationObject held in Resources. AsString goes
 * the other way, writing each parameter that has a value back as text.
 */
#region

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.Converters;
using ElleviaActionsDlgsWPF.ViewModel;
using GLibNET.Utils;
using ALVEZO.Ellevia.Actions;
using Ellevia.GSharedUtilitiesNET;
using System.Linq;
using System.Windows;

#endregion

namespace ElleviaActionsDlgsWPF.Data
{    
    /// <summary>
    /// Shows the action code and name in the debugger, read through the wrapped definition.
    /// </summary>
    [DebuggerDisplay("ActionCode={_Info.ActionCode}, Name={_Info.Name}")]
    public class ActionInfo : PropertyChangeBaseClass, ICloneable
    {
        /// <summary>
        /// The definition that Name, Description, PlainName, ActionClass and ActionCode read. It
        /// stays null when the text names no registered action, and those properties then throw.
        /// </summary>
        protected TElleviaActionInfo _Info;

        #region Ctor

        /// <summary>
        /// Gives an empty definition, no parameters and a null Resources. Clone needs this
        /// parameterless constructor to create its copy.
        /// </summary>
        public ActionInfo()
        {
            _Info = new TElleviaActionInfo();
            ActionParameters = new List<ParameterInfo>();
        }

        public ActionInfo(TElleviaActionInfo info, object resources)
        {            
            #region My code
            // Set before Initialize, because each ParameterInfo takes Resources at the moment it
            // is created. In the other order every parameter would carry a null Resources.
            Resources = resources;
            Initialize(info);
            #endregion
        }

        public ActionInfo(string actionString, object resources)
        {
            // Set first: the parsing callback reads Resources from each parameter and sets no
            // value at all unless it is a GSetConfigurationObject.
            Resources = resources;
            Initialize(actionString);
        }

        /// <summary>
        /// Copies only the definition of the other wrapper. Its parameter values are not carried
        /// over, so every new parameter starts without a value.
        /// </summary>
        protected void Initialize(ActionInfo info)
        {
            Initialize(info._Info);
            return;
        }

        protected void Initialize(TElleviaActionInfo info)
        {
            // Builds a new definition object with the same field values, so the wrapper does not
            // hold the caller's object. The Parameters collection is assigned as it is.
            _Info = new TElleviaActionInfo()
            {
                Name = info.Name,
                PlainName = info.PlainName,
                Description = info.Description,
                ActionClass = info.ActionClass,
                ActionCode = info.ActionCode,
                Parameters = info.Parameters,
                Priority = info.Priority,
                Flags = info.Flags
            };
            ActionParameters = new List<ParameterInfo>();
            // Adds one ParameterInfo per defined parameter, in definition order. The values are
            // null, so ParameterValid is false until something sets them.
            _Info.Parameters.ForEach((param) => ActionParameters.Add(new ParameterInfo(param) { Resources = Resources }));
            return;
        }
        protected void Initialize(string actionString)
        {
            // The registration list is enumerated again on every call and used only to look the
            // action up by name.
            var res = new TElleviaActionsRegistration();
            res.Enumerate();

            // Everything up to and including the first "@" is dropped, so a match-action text such
            // as "@ Foo(a=1)" becomes "Foo(a=1)" after trimming.
            var pos = actionString.IndexOf("@", StringComparison.Ordinal);
            if (pos >= 0)
            {
                actionString = actionString.Substring(pos + 1);
            }
            actionString = actionString.Trim();
            pos = actionString.IndexOf("(", StringComparison.Ordinal);
            // The name is the text before the first "(": "Foo (a=1)" gives "Foo" after trimming.
            // Text with no "(" gives pos -1, and Substring then throws
            // ArgumentOutOfRangeException.
            var actionName = actionString.Substring(0, pos);
            actionName = actionName.Trim();
            _Info = new TElleviaActionInfo();
            // Needs an exact, case-sensitive name match. With no match the wrapper keeps a null
            // definition and no parameter list.
            _Info = res.Actions.Find(x => x.Name == actionName);
            if (_Info == null) return;
            ActionParameters = new List<ParameterInfo>();
            _Info.Parameters.ForEach((param) => ActionParameters.Add(new ParameterInfo(param) { Resources = Resources }));
            // Parses the whole remaining text, values included. If it cannot be parsed, the
            // parameters keep their null values.
            var action = ElleviaAction.Create(actionString);
            if (action == null) return;

            var enumerator = new ElleviaAction.TParameterEnumerator();

            // Called once per parameter of the parsed action and matched to the definition list by
            // name. A name missing from the definition, or a Resources that is not a
            // GSetConfigurationObject, leaves that parameter without a value, even for plain
            // numbers or text.
            enumerator.OnEnumerate += delegate(string paramName, ParameterType paramType, ParameterFlag paramFlag)
            {
                var tmp = ActionParameters.Find(x => x.Name == paramName);
                if (tmp == null) return;

                var config = tmp.Resources as GSetConfigurationObject;
                if (config == null) return;

                switch (paramType)
                {
                    case ParameterType.Unavailable:
                        break;
                    case ParameterType.Boolean:
                        tmp.ParameterValue = action.Parameters[paramName].AsBoolean();
                        break;
                    case ParameterType.Numeric32Bit:
                        // A parameter with flags is an enumeration, so the raw number is mapped to
                        // the matching entry of the converter's list and the editor gets that
                        // entry rather than the number. Single throws when no entry, or more than
                        // one, has that value.
                        if (tmp.Flags != ParameterFlag.Unavailable)
                        {
                            var enumInfos = EnumValues(tmp.Flags);
                            tmp.ParameterValue = enumInfos.Single(z => z.EnumValue == action.Parameters[paramName].AsEnum());
                        }
                        else
                        {
                            tmp.ParameterValue = action.Parameters[paramName].AsNumeric32Bit();    
                        }
                        break;
                    case ParameterType.Numeric64Bit:
                        tmp.ParameterValue = action.Parameters[paramName].AsNumeric64Bit();
                        break;
                    case ParameterType.NumericFloat:
                        tmp.ParameterValue = action.Parameters[paramName].AsNumericFloat();
                        break;
                    case ParameterType.String:
                        // A user-name-view string carries a user name and resolves to the account
                        // object. An unknown name gives null, which leaves the parameter unset.
                        // SingleOrDefault throws if two accounts share the name.
                        if (tmp.ParameterView == ParameterView.UserName)
                        {
                            string tmpUsername = action.Parameters[paramName].AsString();
                            tmp.ParameterValue = config.UserAccounts.SingleOrDefault(x => x.Name == tmpUsername);                            
                        }else
                            tmp.ParameterValue = action.Parameters[paramName].AsString();
                        break;
                    case ParameterType.DateTime:
                        tmp.ParameterValue = action.Parameters[paramName].AsDateTime();
                        break;
                    case ParameterType.Guid:
                        tmp.ParameterValue = action.Parameters[paramName].AsGuid();
                        break;
                    case ParameterType.EventType:
                        // The event is resolved by name in the configuration, and a name not found
                        // there stores null. A null event leaves the value as it was.
                        var ev = action.Parameters[paramName].AsEventType();
                        if (ev == null) break;
                        tmp.ParameterValue = config.Events.SingleOrDefault(x => x.Name == ev.EventName);
                        break;
                    case ParameterType.MediaChannel:
                        var channel = action.Parameters[paramName].AsMediaChannel();
                        if (channel == null) break;
                        // Channel views resolve the global number against different configuration
                        // lists. ChannelNumber keeps the number itself as a decimal. Any other
                        // view leaves the value null.
                        switch (tmp.ParameterView)
                        {
                            case ParameterView.VideoInput:
                                tmp.ParameterValue = config.MediaChannels.SingleOrDefault(x => x.GlobalNumber == channel.GlobalNo);
                                break;
                            case ParameterView.ChannelNumber:
                                tmp.ParameterValue = Convert.ToDecimal(channel.GlobalNo);
                                break;
                            case ParameterView.InputContact:
                                tmp.ParameterValue = config.DigitalInputs.SingleOrDefault(x => x.GlobalNumber == channel.GlobalNo);
                                break;
                            case ParameterView.OutputContact:
                                tmp.ParameterValue = config.DigitalOutputs.SingleOrDefault(x => x.GlobalNumber == channel.GlobalNo);
                                break;                                
                        }
                        break;
                    case ParameterType.Resource:
                        var uiresource = action.Parameters[paramName].AsResource();
                        if (uiresource == null) break;
                        // Resource views match the resource ID against the registry node or ID of
                        // the listed configuration objects, and an unknown ID stores null. Any
                        // other view keeps the resource name as a plain string.
                        switch (tmp.ParameterView)
                        {
                            case ParameterView.ABSchedule:
                                tmp.ParameterValue = config.AutoBackupSchedule.SingleOrDefault(x => x.RegNode == uiresource.ResourceID);
                                break;
                            case ParameterView.ABDestination:
                                tmp.ParameterValue = config.AutoBackupDestinations.SingleOrDefault(x => x.RegNode == uiresource.ResourceID);
                                break;
                            case ParameterView.ABSource:
                                tmp.ParameterValue = config.AutoBackupSource.SingleOrDefault(x => x.RegNode == uiresource.ResourceID);
                                break;
                            case ParameterView.ADParameterSet:
                                tmp.ParameterValue = config.ADParameterSets.SingleOrDefault(x => x.ID == uiresource.ResourceID);
                                break;
                            case ParameterView.CPAParameterSet:
                                tmp.ParameterValue = config.CPAParameterSets.SingleOrDefault(x => x.ID == uiresource.ResourceID);
                                break;
                            case ParameterView.VMDParameterSet:
                                tmp.ParameterValue = config.VMDParameterSets.SingleOrDefault(x => x.ID == uiresource.ResourceID);
                                break;
                            case ParameterView.HardwareModule:
                                tmp.ParameterValue = config.HardwareModules.SingleOrDefault(x => x.RegNode == uiresource.ResourceID);
                                break;
                            case ParameterView.TimeRange:
                                tmp.ParameterValue = config.TimeRanges.SingleOrDefault(x => x.RegistryNode == uiresource.ResourceID);
                                break;
                            default:
                                tmp.ParameterValue = uiresource.ResourceName;
                                break;
                        }                        
                        break;
                    case ParameterType.Rect:
                        // Stored as AsRect returns it; AsString later reads it back as a TPlcRect.
                        tmp.ParameterValue = action.Parameters[paramName].AsRect();
                        break;
                }
               
            };
            // Runs the callback above over every parameter of the parsed text. Values are filled
            // only during this call, which is why the handler is attached first.
            action.Parameters.Enumerate(enumerator);
            return;
        }

        /// <summary>
        /// The values of one enumeration as the converter lists them for the parameter editor. A
        /// method of its own, so that the parser's body names no WPF type.
        /// </summary>
        private static List<TGCoreEnumPlainInfo> EnumValues(ParameterFlag flags)
        {
            return new PLCEnumConverter().Convert(flags, null, null, null) as List<TGCoreEnumPlainInfo>;
        }

        public virtual Object Clone()
        {
            // Creates an instance of the runtime type, so a subclass is cloned as itself. This
            // needs a public parameterless constructor, else Activator throws.
            var clone = (ActionInfo)Activator.CreateInstance(this.GetType());
            clone.Description = this.Description;
            clone.ActionClassInfo = this.ActionClassInfo;
            clone.Name = Name;
            clone.Resources = Resources;
            clone._ActionClassInfoInternal = this._ActionClassInfoInternal;
            // The definition object is shared with the original, not copied, and so are Resources
            // and the class info.
            clone._Info = this._Info;
            clone.ActionParameters = new List<ParameterInfo>();
            // Each parameter is cloned, so editing a value on the copy leaves the original's
            // parameter list untouched.
            this.ActionParameters.ForEach(parameter => clone.ActionParameters.Add(parameter.Clone() as ParameterInfo));
            return clone;
        }

        #endregion
        /// <summary>
        /// The configuration object that parameters use to resolve references; it must be set
        /// before Initialize runs.
        /// </summary>
        public object Resources { get; set; }
        /// <summary>
        /// Editable parameters in definition order; null when the text named no registered action.
        /// </summary>
        public List<ParameterInfo> ActionParameters { get; set; }

        #region Properties

        public string Name
        {
            get { return _Info.Name; }
            set {  }
        }

        public string Description
        {
            get { return _Info.Description; }
            set { }
        }

        public string PlainName
        {
            get { return _Info.PlainName; }
        }

        /// <summary>
        /// Filled only through ActionClassInfo or by Clone; no constructor sets it.
        /// </summary>
        protected ActionClassInfo _ActionClassInfoInternal;

        public ActionClassInfo ActionClassInfo
        {
            get { return _ActionClassInfoInternal; }
            set {_ActionClassInfoInternal = value;}
        }

        public ALVEZO.Ellevia.PLC.ActionClass.Code ActionClass
        {
            get { return _Info.ActionClass; }
        }

        public ActionCode.Code ActionCode
        {
            get { return _Info.ActionCode; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Writes "Name(p=v,...)" from the current values, with "@ " in front when
        /// asMatchActionString is set. Parameters without a value are left out, and commas go only
        /// between written ones: a=5, b unset and c true give "Foo(a=5,c=true)". Each value is cast
        /// to the type its ParameterType and view expect, so a value of another type throws
        /// InvalidCastException.
        /// </summary>
        public string AsString(bool asMatchActionString = false)
        {
            string actionString = string.Empty;
            if (asMatchActionString)
            {
                actionString = "@ ";
            }
            actionString += Name + "(";
            // Tells whether a comma is due before the next written parameter; skipped parameters
            // do not count.
            var firstRun = true;
            ActionParameters.ForEach(pm =>
            {
                if (pm.ParameterValid)
                {
                    if (!firstRun)
                    {
                        actionString += ",";
                    }
                    firstRun = false;
                    // A parameter with no name still writes "=value".
                    if (pm.Name != null)
                    {
                        actionString += pm.Name;
                    }
                    actionString += "=";
                    switch (pm.ParameterType)
                    {
                        case ParameterType.Unavailable:
                            break;
                        case ParameterType.Boolean:
                            actionString += ((bool)pm.ParameterValue) ? "true" : "false";
                            break;
                        case ParameterType.Numeric32Bit:
                            // An enum value chosen from the list is written by its number.
                            actionString += (pm.ParameterValue is TGCoreEnumPlainInfo) ? ((TGCoreEnumPlainInfo)pm.ParameterValue).EnumValue : pm.ParameterValue;
                            break;
                        case ParameterType.Numeric64Bit:
                            actionString += pm.ParameterValue;
                            break;
                        case ParameterType.NumericFloat:
                            // The fixed en-US culture uses a point as decimal separator, so 1.5 is
                            // written "1.5" whatever the machine's culture.
                            actionString += ((double)pm.ParameterValue).ToString(new System.Globalization.CultureInfo("en-US"));
                            break;
                        case ParameterType.String:
                            // Multiline strings are quoted with their inner quotes escaped, so he
                            // said "hi" becomes "he said \"hi\"". Other strings are written bare.
                            actionString += (pm.ParameterView == ParameterView.MultilineString ) ? String.Format("\"{0}\"", pm.ParameterValue.ToString().Replace("\"", "\\\"")) : pm.ParameterValue; 
                            break;
                        case ParameterType.DateTime:
                            // The colons are quoted so the culture's time separator is not used.
                            // The value is written as year-month-day, then 24-hour time.
                            actionString += string.Format("{0:yyyy-MM-dd HH':'mm':'ss}", pm.ParameterValue);
                            break;
                        case ParameterType.Guid:
                            // Default hyphenated Guid form, in upper case.
                            actionString += ((Guid)pm.ParameterValue ).ToString().ToUpper();
                            break;
                        case ParameterType.EventType:
                            // The event is written by name, the key the parser resolves it by.
                            actionString += ((Event)pm.ParameterValue).Name;
                            break;
                        case ParameterType.MediaChannel:                            
                            // Channel references are written by global number, the key the parser
                            // matches them on. A view not listed here writes nothing after "=".
                            switch (pm.ParameterView)
                            {
                                case ParameterView.VideoInput:
                                    actionString += ((MediaChannelInfoStruct)pm.ParameterValue).GlobalNumber;
                                    break;
                                case ParameterView.ChannelNumber:
                                    actionString = String.Concat(actionString + pm.ParameterValue); 
                                    break;
                                case ParameterView.InputContact:                                    
                                    actionString += ((DigitalIO)pm.ParameterValue).GlobalNumber;
                                    break;
                                case ParameterView.OutputContact:
                                    actionString += ((DigitalIO)pm.ParameterValue).GlobalNumber;
                                    break;
                            }
                            break;
                        case ParameterType.Resource:
                            // Each resource is written by the registry node or ID the parser
                            // matches it on. The default view writes the value itself, which is
                            // the resource name stored by parsing.
                            switch (pm.ParameterView)
                            {
                                case ParameterView.ABSchedule:
                                    actionString += ((AutoBackupSchedule)pm.ParameterValue).RegNode;
                                    break;
                                case ParameterView.ABDestination:
                                    actionString += ((AutoBackupDestination)pm.ParameterValue).RegNode;
                                    break;
                                case ParameterView.ABSource:
                                    actionString += ((AutoBackupSource)pm.ParameterValue).RegNode;
                                    break;
                                case ParameterView.ADParameterSet:
                                    actionString += ((ParameterSetInfoStruct)pm.ParameterValue).ID;
                                    break;
                                case ParameterView.CPAParameterSet:
                                    actionString += ((ParameterSetInfoStruct)pm.ParameterValue).ID;
                                    break;
                                case ParameterView.VMDParameterSet:
                                    actionString += ((ParameterSetInfoStruct)pm.ParameterValue).ID;
                                    break;
                                case ParameterView.HardwareModule:
                                    actionString += ((HardwareModule)pm.ParameterValue).RegNode;
                                    break;
                                case ParameterView.TimeRange:
                                    actionString += ((TimeRange)pm.ParameterValue).RegistryNode;
                                    break;
                                default:
                                    actionString += pm.ParameterValue;
                                    break;
                            }
                            break;
                        case ParameterType.Rect:
                            // Each coordinate is padded to six digits and the four are joined
                            // without separators: Left 1, Top 2, Right 640, Bottom 480 give
                            // "000001000002000640000480".
                            var rect = (TPlcRect) pm.ParameterValue;
                            actionString += rect.Left.ToString("000000") + rect.Top.ToString("000000") +
                                            rect.Right.ToString("000000") +
                                            rect.Bottom.ToString("000000");
                            break;
                    }
                }
            });
            actionString += ")";
            return actionString;
        }

        /// <summary>
        /// Shows the plain name wherever the object is turned into text.
        /// </summary>
        public override string ToString()
        {
            return PlainName;
        }

        #endregion
    }
}
