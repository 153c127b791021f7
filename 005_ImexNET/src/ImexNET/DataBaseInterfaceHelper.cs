/*
 * Expands placeholders in a path template with values read by reflection from a data object, and
 * writes a picture record tagged with sample event data. ReplaceWildcardsInPath handles each
 * pattern that occurs in the source. It looks the pattern up as a property of T, or else as a
 * property or field one level down inside T's non-core-library properties. It formats the value
 * through GetValueForProperty or the matching inline branch and substitutes it for "%" plus the
 * pattern. When no object is passed, the static sample event or picture info stands in, so a
 * template can be expanded without real data. InsertPictureInfo uses the same sample channel and
 * event when it stores a picture through DataBaseInterface.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ALVEZO.Ellevia.Wrapper.DBI;
using System.Linq;
using System.Reflection;
using Ellevia.MediaProcessor;
using System.Drawing;
using GLib;
using Common;

namespace ImexNET
{
    public class DataBaseInterfaceHelper
    {
        /// <summary>
        /// Sample key/value pairs carried by the sample event: two text entries and two entries
        /// whose values are numeric text.
        /// </summary>
        private static List<KeyValuePair<string, string>> dict = new List<KeyValuePair<string, string>> {
            new KeyValuePair<string, string>("EventString_A", "This is string A."),
            new KeyValuePair<string, string>("EventString_B", "This is string B."),
            new KeyValuePair<string, string>("EventInt_A", "123"),
            new KeyValuePair<string, string>("EventInt_B", "456"),
        };
        /// <summary>
        /// Now is read once, when the type is initialized, so every fallback to this event sees
        /// that same timestamp rather than the time of the call.
        /// </summary>
        private static ImexEventData DummyEvent = new ImexEventData("Preview_Event", 1234567890, ElleviaPlcEventNotificationType.PlcEventNotification_Started, DateTimeOffset.Now, dict, null, 1, null);
        private static MediaChannelDescriptor DummyChannelDescriptor = new MediaChannelDescriptor(System.Guid.Empty, 1, 9999, "ChannelName", "ChannelDescription");
        /// <summary>
        /// Built on the same sample channel descriptor that InsertPictureInfo passes to the
        /// database interface.
        /// </summary>
        private static PictureInfo DummyPictureInfo = new PictureInfo(DummyChannelDescriptor, new MediaDesc_ValueType(ElleviaMediaClass.mcVideo, DateTimeOffset.Now, new VideoHeader_ValueType()), null);

        /// <summary>
        /// Returns the source with each found pattern's "%"-prefixed placeholder replaced by the
        /// formatted value of the member named by the pattern, e.g. pattern "Name" with a top-level
        /// property Name of "Cam1" turns "%Name" into "Cam1".
        /// </summary>
        public static string ReplaceWildcardsInPath<T>(string source, string[] patterns, T dataObject = default(T)) 
        {
            // A null pattern array yields an empty string, not the unchanged source.
            if (patterns == null)
            {
                return string.Empty;
            }

            Type type = typeof(T);
            // For types other than the two sample types, T must have a public parameterless
            // constructor, because GetConstructor returns null otherwise and the Invoke call then
            // fails.
            if (dataObject == null) 
            {
                if (type == typeof(ImexEventData)) 
                {
                    dataObject = (T)(object)DummyEvent;
                } 
                else if (type == typeof(PictureInfo)) 
                {
                    dataObject = (T)(object)DummyPictureInfo;
                } 
                else 
                {
                    dataObject = (T)type.GetConstructor(Type.EmptyTypes).Invoke(null);
                }
            }

            // 260 is only the starting capacity; the builder grows if replacements make the path
            // longer.
            StringBuilder sb = new StringBuilder(source, 260);
            foreach (string pattern in patterns)
            {
                // The containment test ignores case and checks the bare pattern without the "%",
                // while GetProperty below matches the exact, case-sensitive name.
                if (source.Contains(pattern, StringComparison.OrdinalIgnoreCase))
                {
                    string patternValue = string.Empty; ;
                    PropertyInfo prop = type.GetProperty(pattern);
                    if (prop != null)
                    {
                        patternValue = GetValueForProperty(prop, dataObject);
                    }
                    else
                    {
                        // Candidates for a one-level search are properties whose type is a class
                        // or non-primitive and whose module scope name is not
                        // CommonLanguageRuntimeLibrary; the first candidate exposing the member
                        // wins, in the order GetProperties returns them.
                        PropertyInfo[] complexeProps = type.GetProperties().Where(item => (item.PropertyType.IsClass || (item.PropertyType.IsPrimitive == false)) && item.PropertyType.Module.ScopeName != "CommonLanguageRuntimeLibrary").ToArray();
                        if (complexeProps.Count() > 0)
                        {
                            foreach (PropertyInfo complexeProp in complexeProps)
                            {
                                dynamic property = complexeProp.PropertyType.GetProperty(pattern);
                                if (property == null)
                                {
                                    // A nested public field is tried only when the nested type has
                                    // no property of that name.
                                    property = complexeProp.PropertyType.GetField(pattern);
                                    if (property != null)
                                    {
                                        object rawValue = null;
                                        try
                                        {
                                            rawValue = complexeProp.GetValue(dataObject);
                                        }
                                        catch (Exception)
                                        {
                                            // A failure reading the outer property ends the search
                                            // for this pattern, leaving its value empty.
                                            break;
                                        }
                                        if (rawValue == null)
                                        {
                                            // A null outer value cannot hold the field, so the
                                            // next candidate property is tried.
                                            continue;
                                        }
                                        dynamic propValue = property.GetValue(rawValue);
                                        if (propValue != null)
                                        {
                                            // Field values other than dates and durations are
                                            // stringified directly and end the search.
                                            if (property.FieldType != typeof(DateTime) && property.FieldType != typeof(DateTimeOffset) && property.FieldType != typeof(TimeSpan))
                                            {
                                                patternValue = propValue.ToString();
                                                break;
                                            }
                                            try
                                            {
                                                if (property.FieldType == typeof(DateTime))
                                                {
                                                    DateTime dateTime = (DateTime)propValue;
                                                    // A DateTime at exactly midnight gets the 8-digit
                                                    // date-only form; any other time adds "-HHmmss".
                                                    if (dateTime.Hour == 0 && dateTime.Minute == 0 && dateTime.Second == 0)
                                                    {
                                                        patternValue = dateTime.ToString("yyyyMMdd");
                                                    }
                                                    else
                                                    {
                                                        patternValue = dateTime.ToString("yyyyMMdd-HHmmss");
                                                    }
                                                }
                                                else if (property.FieldType == typeof(DateTimeOffset))
                                                {
                                                    patternValue = ((DateTimeOffset)propValue).ToString("yyyyMMdd-HHmmss");
                                                }
                                                else
                                                {
                                                    // The "hhmmss" custom format uses only the hours
                                                    // component, so 1 day 2 h 3 min 4 s becomes
                                                    // "020304".
                                                    patternValue = ((TimeSpan)propValue).ToString("hhmmss");
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                        // Once a field is found, the search stops even if its
                                        // value was null or formatting failed, leaving the value
                                        // empty.
                                        break;
                                    }
                                }
                                // Reached with a non-null member only when it was found as a
                                // nested property, since the field branch always breaks above.
                                if (property != null)
                                {
                                    object value = complexeProp.GetValue(dataObject);
                                    if (value != null)
                                    {
                                        patternValue = GetValueForProperty(property, value);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Patterns that matched nothing still reach here with an empty value.
                    sb.Replace("%" + pattern, patternValue, true);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Formats a property value: midnight DateTime as "yyyyMMdd", other DateTime and all
        /// DateTimeOffset as "yyyyMMdd-HHmmss", TimeSpan as "hhmmss", anything else by ToString.
        /// </summary>
        private static string GetValueForProperty(System.Reflection.PropertyInfo prop, object dataObject) 
        {
            string patternValue = string.Empty;
            try
            {
                // Getter or format exceptions are caught below, so a failing property yields an
                // empty string instead of aborting the path expansion.
                object propValue = prop.GetValue(dataObject);
                if (propValue != null)
                {
                    if (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTimeOffset) || prop.PropertyType == typeof(TimeSpan))
                    {
                        if (prop.PropertyType == typeof(DateTime))
                        {
                            DateTime val = (DateTime)propValue;
                            if (val.Hour == 0 && val.Minute == 0 && val.Second == 0)
                            {
                                patternValue = val.ToString("yyyyMMdd");
                            }
                            else
                            {
                                patternValue = val.ToString("yyyyMMdd-HHmmss");
                            }
                        }
                        else if (prop.PropertyType == typeof(DateTimeOffset))
                        {
                            patternValue = ((DateTimeOffset)propValue).ToString("yyyyMMdd-HHmmss");
                        }
                        else
                        {
                            patternValue = ((TimeSpan)propValue).ToString("hhmmss");
                        }
                    }
                    else
                    {
                        patternValue = propValue.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
            // Empty when the value is null or reading or formatting threw.
            return patternValue;
        }

        public static void InsertPictureInfo(Bitmap picture, ImexService_GeneralSettings settings)
        {
            // The interface is created without its first argument and disposed right after the
            // single insert.
            using (DataBaseInterface dbInterface = new DataBaseInterface(null, settings))
            {
                // Fill current database interface with pseudo event
                dbInterface.InsertPictureInfo(picture, DateTimeOffset.Now, settings.ShowInfoText, DummyChannelDescriptor, DummyEvent);
            }
            return;
        }
    }
}
