/*
 * Writes one editor value into a named entry of an action's parameters, picking the setter from
 * the parameter type and, for event, media-channel and resource types, from the view. The value
 * arrives as a plain object, so each branch converts, casts or parses it: Convert for scalars,
 * parsing for Guid, Rect and video-result strings, and field mapping for the editor's info
 * objects. Combinations with no matching branch leave the entry untouched. In several branches a
 * value of the wrong runtime type makes a cast throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Documents;

using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Extensions;
using Ellevia.GSharedUtilitiesNET;

namespace ElleviaActionsDlgsWPF.Extensions
{
	public static class ActionsParametersExtension
	{
		/// <summary>
		/// actionParams[actionParamName] is read in every branch that writes. Flags matters only
		/// for Numeric32Bit, and View only for the event, media-channel and resource branches.
		/// </summary>
		public static void Add(this ElleviaAction.TParameters actionParams,
						string actionParamName,
						ParameterType Type,
						ParameterView View,
						ParameterFlag Flags,
						object value)
		{
			switch (Type)
			{
				// Convert.ToBoolean takes a bool, a number (non-zero is true) or the strings True
				// and False; other strings throw.
				case ParameterType.Boolean:
					{
						actionParams[actionParamName].SetAsBoolean(Convert.ToBoolean(value));
						break;
					}
				case ParameterType.Numeric32Bit:
					{
						// With a flag set the value must be a TGCoreEnumPlainInfo, else the cast
						// throws; without a flag it is stored as a plain 32-bit number.
						if (Flags != ParameterFlag.Unavailable)
						{
							var enumInfo = (TGCoreEnumPlainInfo)value;
							actionParams[actionParamName].SetAsEnum(enumInfo.EnumValue, Flags);
						}
						else
						{
							actionParams[actionParamName].SetAsNumeric32Bit(Convert.ToInt32(value));
						}
						break;
					}
				case ParameterType.Numeric64Bit:
					{
						actionParams[actionParamName].SetAsNumeric64Bit(Convert.ToInt64(value));
						break;
					}
				case ParameterType.NumericFloat:
					{
						actionParams[actionParamName].SetAsNumericFloat(Convert.ToDouble(value));
						break;
					}
				case ParameterType.String:
					{
						actionParams[actionParamName].SetAsString(Convert.ToString(value));
						break;
					}
				case ParameterType.DateTime:
					{
						// SpecifyKind relabels the value without shifting the clock, so 12:00 Utc
						// is stored as 12:00 Local. A value that is neither DateTime nor
						// DateTimeOffset leaves the entry unset.
						if (value is DateTime)
						{
							var dt = (DateTime)value;
							dt = DateTime.SpecifyKind(dt, DateTimeKind.Local);
							actionParams[actionParamName].SetAsDateTime(dt);
						}
						else if (value is DateTimeOffset)
						{
							actionParams[actionParamName].SetAsDateTime((DateTimeOffset)value);
						}
						break;
					}
				case ParameterType.Guid:
					{
						// A string that fails to parse stores Guid.Empty instead of throwing. Any
						// other value must be a boxed Guid for the unboxing cast.
						if (value is string)
						{
							if (Guid.TryParse((string)value, out Guid g))
								actionParams[actionParamName].SetAsGuid(g);
							else
								actionParams[actionParamName].SetAsGuid(Guid.Empty);
						}
						else
						{
							actionParams[actionParamName].SetAsGuid((Guid)value);
						}
							
						break;
					}
				case ParameterType.EventType:
					{
						// Only the Event view is handled, and only for a TPlcEventTypeID or an
						// Event; anything else leaves the entry unset.
						switch (View)
						{
							case ParameterView.Event:
								{
									if (value is TPlcEventTypeID)
									{
										actionParams[actionParamName].SetAsEventType((TPlcEventTypeID)value);
									}
									else if (value is Event)
									{
										var evnt = (Event)value;
										actionParams[actionParamName].SetAsEventType(
													new TPlcEventTypeID(0, "")
													{
														EventTypeID = evnt.Settings.EventTypeID,
														EventName = evnt.Name
													});
									}
									break;
								}
						}
						break;
					}
				case ParameterType.MediaChannel:
					{
						switch (View)
						{
							case ParameterView.VideoInput:
							case ParameterView.SequenceQuad:
							case ParameterView.ComponentQuad:
								{
									if (value is TPlcMediaChannelID)
									{
										actionParams[actionParamName].SetAsMediaChannel((TPlcMediaChannelID)value);
									}
									else if (value is MediaChannelInfoStruct)
									{
										actionParams[actionParamName].SetAsMediaChannel(
											new TPlcMediaChannelID()
											{
												ChannelID = ((MediaChannelInfoStruct)value).MappedID,
												ChannelName = ((MediaChannelInfoStruct)value).Name,
												GlobalNo = (int)((MediaChannelInfoStruct)value).GlobalNumber
											});
									}
									break;
								}
							case ParameterView.InputContact:
							case ParameterView.OutputContact:
								{
									// Contacts are stored as a 64-bit number, the DigitalIO's
									// GlobalNumber. The as-cast gives null for any other type, so
									// the value must be a DigitalIO.
									var x = value as DigitalIO;
									actionParams[actionParamName].SetAsNumeric64Bit(x.GlobalNumber);
									break;
								}
							case ParameterView.ChannelNumber:
								{
									actionParams[actionParamName].SetAsNumeric32Bit(Convert.ToInt32(value));
									break;
								}
							default:
							{
									break;
							}
						}
						break;
					}
				case ParameterType.Resource:
					{
						// A string becomes a resource with Guid.Empty as ID and the string as
						// name, whatever the view.
						if (value is string)
						{
							actionParams[actionParamName].SetAsResource(new TPlcResourceID(Guid.Empty, value as string));
						}
						else
						{
							switch (View)
							{
								case ParameterView.OpenFileName:
								case ParameterView.OpenFolder:
								case ParameterView.OpenTextFile:
								case ParameterView.Executable:
								case ParameterView.PrinterID:
								case ParameterView.Event:
								case ParameterView.InputContact:
								case ParameterView.HALElement:
								case ParameterView.VideoInput:
								case ParameterView.PadelAPI:
								case ParameterView.AILogicTestCase:
								case ParameterView.PadelAPIExecutable:
									break;
								// The cases below build the resource from the picked object's
								// registry node or ID plus a name. Each as-cast needs the value's
								// type to match the view.
								case ParameterView.ABSchedule:
									{
										var schedule = value as AutoBackupSchedule;
										actionParams[actionParamName].SetAsResource(
											new TPlcResourceID(schedule.RegNode, schedule.Name));
										break;
									}
								case ParameterView.ABDestination:
									{
										var destination = value as AutoBackupDestination;
										// With UseFirstRemovableDevice set, the name is empty
										// rather than the path.
										actionParams[actionParamName].SetAsResource(new TPlcResourceID(destination.RegNode,
											destination.UseFirstRemovableDevice ? string.Empty : destination.PathName));
										break;
									}
								case ParameterView.ABSource:
									{
										var backupSource = value as AutoBackupSource;
										actionParams[actionParamName].SetAsResource(new TPlcResourceID(
											backupSource.RegNode, backupSource.Name));
										break;
									}
								case ParameterView.SVParameterSet:
								case ParameterView.ADParameterSet:
								case ParameterView.CPAParameterSet:
								case ParameterView.VMDParameterSet:
								case ParameterView.KvsParameterSet:
									{
										var parameterSet = value as ParameterSetInfoStruct;
										// The name is kept only when Order is above 0: Order 2
										// stores (ID, Name), while Order 0 stores the ID with an
										// empty name. TimeRange below uses the same rule.
										actionParams[actionParamName].SetAsResource(new TPlcResourceID(parameterSet.ID,
											parameterSet.Order > 0 ? parameterSet.Name : string.Empty));
										break;
									}
								case ParameterView.HardwareModule:
									{
										var hardwareModule = value as HardwareModule;
										actionParams[actionParamName].SetAsResource(new TPlcResourceID(hardwareModule.RegNode,
											hardwareModule.Name));
										break;
									}
								case ParameterView.TimeRange:
									{
										var timeRangeProfile = value as TimeRange;
										actionParams[actionParamName].SetAsResource(
													new TPlcResourceID(timeRangeProfile.RegistryNode,
													timeRangeProfile.Order > 0 ? timeRangeProfile.Name : string.Empty));
										break;
									}
								case ParameterView.AILogicRule:
									{
										var ailogicRule = value as AILogicRuleInfo;
										actionParams[actionParamName].SetAsResource(new TPlcResourceID(ailogicRule.RoiId,
											ailogicRule.RoiName));
										break;
									}
							}
						}
						break;
					}
				case ParameterType.Rect:
					{
						var stringVal = value as string;
						TPlcRect val;
						
						// E.g. "10 20 30 40" gives Top 10, Left 20, Bottom 30, Right 40. Fewer
						// than four parts throws IndexOutOfRangeException, a double space yields
						// an empty part that Convert.ToInt16 rejects, and parts past the fourth
						// are ignored.
						if (stringVal != null)
						{
							// 'Top Left Bottom Right' separated by space
							var data = stringVal.Split(' ');
							val = new TPlcRect() { Top = Convert.ToInt16(data[0]), Left = Convert.ToInt16(data[1]), Bottom = Convert.ToInt16(data[2]), Right = Convert.ToInt16(data[3])	};
						}
						else if (!(value is TPlcRect))
						{
							// The dynamic cast relies on a conversion defined by RectWrapper to
							// TPlcRect (the editor's value; not named here, which keeps this method
							// free of WPF types).
							val = (TPlcRect)(dynamic)value;
						}
						else val = (TPlcRect)value;

						actionParams[actionParamName].SetAsRect(val);
						break;
					}
				case ParameterType.VideoResultDataSet:
					{
						var videoDatas = new List<TPlcVideoResultData>();
						var stringVal = value as string;

						// The element order differs from the Rect branch above: Right is second
						// here, Left second there.
						if (stringVal != null)
						{
							// 'Top Right Bottom Left Color 'Text'' separated by space for 1 element
							// Use ',' to separate between elements for multiple results data
							// The text element is enclosed in "'"
							var collectionItems = stringVal.Split(',');

							foreach (var item in collectionItems)
							{
								var data = item.Trim().Split(' ');

								// Elements that do not split into exactly six tokens are skipped,
								// so text containing a space is dropped. E.g. "1 2 3 4 255 'A', 5
								// 6 7 8 0 'B'" yields two entries, while "1 2 3 4 255 'A B'"
								// yields none.
								if (data.Length == 6)
								{
									TPlcVideoResultData val = default(TPlcVideoResultData);

									// A token that fails to parse as short, or a Color that fails
									// to parse as uint, drops the element without error.
									if (short.TryParse(data[0], out short top) &&
										short.TryParse(data[1], out short right) &&
										short.TryParse(data[2], out short bottom) &&
										short.TryParse(data[3], out short left) &&
										uint.TryParse(data[4], out val.Color))
									{
										val.Rect.Top = top;
										val.Rect.Right = right;
										val.Rect.Bottom = bottom;
										val.Rect.Left = left;

										// A quote at either end is enough. Trim then strips quotes
										// from both ends, so 'Hi' and Hi' both store Hi.
										if (data[5].StartsWith("\'") || data[5].EndsWith("\'"))
										{
											val.Text = data[5].Trim(new char[] { '\'' });
											videoDatas.Add(val);
										}
									}
								}
							}
						}

						// Set runs even when nothing parsed, as with a non-string value or all-bad
						// elements, and the entry then becomes an empty array.
						actionParams[actionParamName].Set(videoDatas.ToArray());
						break;
					}
			}
		}
	}
}
