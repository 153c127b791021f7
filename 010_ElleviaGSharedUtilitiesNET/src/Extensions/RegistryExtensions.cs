/*
 * Reads configuration from an ElleviaRegistry and turns it into lists of plain objects such as
 * media channels, tours, events, alarms, filters and profiles. Most readers follow one pattern:
 * fetch the GUIDs of a category, stop with an empty list unless that call returns Ok, then fetch
 * each item's settings by GUID and build one object per item. A skipFailed flag, where present,
 * decides whether items whose settings call failed are kept anyway. Other readers walk fixed node
 * paths and read named values directly. No state is kept between calls, so each method reads the
 * registry anew, and the media-channel and parameter-set readers are reused by the readers built
 * on them.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ellevia.GSharedUtilitiesNET.Extensions
{
    /// <summary>
    /// Extension methods on ElleviaRegistry and ElleviaRegNode; the public getters return a new
    /// list on every call, and that list is empty rather than null when nothing could be read.
    /// </summary>
    public static class RegistryExtensions
    {
        /// <summary>
        /// Reads the channel GUID list, then resolves each GUID through
        /// GetMediaChannelInfoStructByGUID below; GetVCAMediaChannels and GetParameterSets build on
        /// the list this returns.
        /// </summary>
        public static List<MediaChannelInfoStruct> GetMediaChannels(this ElleviaRegistry registry)
        {
            var retVal = new List<MediaChannelInfoStruct>();

            if (registry.GetMediaChannels(out List<Guid> mediaChannels) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var mediaChannel in mediaChannels)
                {
                    // A null here means the settings call for this GUID failed, so that channel is
                    // dropped silently and the others keep their order.
                    var v = registry.GetMediaChannelInfoStructByGUID(mediaChannel);
                    if (v != null)
                        retVal.Add(v);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Combines GetMediaChannelSettings with the channel's own node and the telecontrol flag;
        /// returns null only when the settings call fails, which callers treat as "skip this
        /// channel".
        /// </summary>
        public static MediaChannelInfoStruct GetMediaChannelInfoStructByGUID(this ElleviaRegistry registry, Guid mediaChannelGuid)
        {
            ElleviaRegistryMacroResult result;

            result = registry.GetMediaChannelSettings(mediaChannelGuid, out long mappedID, out long globalNumber, out bool active, out string name, out string desc);
            if (result != ElleviaRegistryMacroResult.Ok)
                return null;

            // The settings call does not return the media groups, so they are read from the
            // channel's node; when the node or the "MediaGroups" value is missing, Group stays
            // null and no error is raised.
            ElleviaRegNode node = registry.FindNode(mediaChannelGuid);
            string groups = null;

            if (node != null && node.ValueExists("MediaGroups"))
            {
                groups = node.ReadWideString("MediaGroups");
            }

            // GlobalNumber is cast from long to uint, so in the default unchecked context a value
            // outside 0..4294967295 wraps; for example -1 becomes 4294967295 and 4294967296
            // becomes 0.
            return new MediaChannelInfoStruct()
            {
                MediaChannel = mediaChannelGuid,
                MappedID = mappedID,
                Active = active,
                Name = name,
                Description = desc,
                Group = groups,
                TCCam = registry.IsTelecontrolCamera(mediaChannelGuid),
                GlobalNumber = (uint)globalNumber
            };
        }

        /// <summary>
        /// A module whose settings call fails is always left out; this method has no skipFailed
        /// option.
        /// </summary>
        public static List<HardwareModule> GetHardwareModules(this ElleviaRegistry registry)
        {
            var retVal = new List<HardwareModule>();

            if (registry.GetHardwareModules(out List<Guid> hardwareModules) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var hwModuleGuid in hardwareModules)
                {
                    if (registry.GetHardwareModuleSettings(hwModuleGuid, out string serialNr, out bool active, out string name, out string type, out string subType) == ElleviaRegistryMacroResult.Ok)
                    {
                        retVal.Add(new HardwareModule()
                        {
                            RegNode = hwModuleGuid,
                            SerialNumber = serialNr,
                            Name = name,
                            Type = type,
                            SubType = subType,
                            Active = active
                        });
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Each time range needs two separate calls, for name and for order, and it is added only
        /// when both return Ok; the list keeps the registry's order and is not sorted by Order.
        /// </summary>
        public static List<TimeRange> GetTimeRanges(this ElleviaRegistry registry)
        {
            var retVal = new List<TimeRange>();

            if (registry.GetTimeRanges(out var timeRangeGuidList) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var timeRangeGuid in timeRangeGuidList)
                {
                    // The && short-circuits, so GetTimeRangeOrder is not called for a range whose
                    // name could not be read.
                    if (registry.GetTimeRangeName(timeRangeGuid, out var rangeName) == ElleviaRegistryMacroResult.Ok
                        && registry.GetTimeRangeOrder(timeRangeGuid, out var rangeOrder) == ElleviaRegistryMacroResult.Ok)
                    {
                        retVal.Add(new TimeRange()
                        {
                            Name = rangeName,
                            Order = rangeOrder,
                            RegistryNode = timeRangeGuid
                        });
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds each tour together with its positions, which come from a second list call on the
        /// tour's GUID.
        /// </summary>
        public static List<Tour> GetTours(this ElleviaRegistry registry)
        {
            var result = new List<Tour>();

            if (registry.GetTourList(out List<Guid> tourGuidList) == ElleviaRegistryMacroResult.Ok)
            {
                tourGuidList.ForEach(tourGuid =>
                {
                    var result_Positions = new List<TourPosition>();

                    // A tour is added only when its settings read returns Ok; otherwise it is
                    // skipped along with its positions.
                    if (registry.GetTourSettings(tourGuid, out var name, out var desc, out var tourID, out var dwellTime, out var active) == ElleviaRegistryMacroResult.Ok)
                    {
                        // If the position list cannot be read, the tour is still added with an
                        // empty Positions list. Positions whose settings call fails are dropped,
                        // and the rest stay in list order without being sorted.
                        if (registry.GetTourPositionList(tourGuid, out List<Guid> tourPositionGuidList) == ElleviaRegistryMacroResult.Ok)
                        {
                            tourPositionGuidList.ForEach(tourPositionGuid =>
                            {
                                if (registry.GetTourPositionSettings(tourPositionGuid, out var order, out var position) == ElleviaRegistryMacroResult.Ok)
                                {
                                    result_Positions.Add(new TourPosition()
                                    {
                                        RegNode = tourPositionGuid,
                                        Order = order,
                                        Position = position

                                    });
                                }

                            });
                        }

                        result.Add(new Tour()
                        {
                            RegNode = tourGuid,
                            Name = name,
                            Description = desc,
                            TourID = tourID,
                            DwellTime = dwellTime,
                            IsActive = active,
                            Positions = result_Positions
                        });
                    }

                });
            }


            return result;
        }

        /// <summary>
        /// Same two-level shape as GetTours, but each cycle is added whether or not its settings
        /// call returns Ok.
        /// </summary>
        public static List<Cycle> GetCycles(this ElleviaRegistry registry)
        {
            List<Cycle> result = new List<Cycle>();

            if (registry.GetCycleList(out List<Guid> cycleGuidList) == ElleviaRegistryMacroResult.Ok)
            {
                cycleGuidList.ForEach(cycleGuid =>
                {
                    var result_CycleChannels = new List<CycleChannel>();

                    // Channels are gathered only when the settings call succeeds; after a failure
                    // the cycle keeps an empty Channels list.
                    if (registry.GetCycleSettings(cycleGuid, out var name, out var desc, out var cycleID, out var cycleTime, out var active) == ElleviaRegistryMacroResult.Ok)
                    {
                        if (registry.GetCycleChannelList(cycleGuid, out List<Guid> cycleChannelGuidList) == ElleviaRegistryMacroResult.Ok)
                        {
                            cycleChannelGuidList.ForEach(cycleChannelGuid =>
                            {
                                if (registry.GetCycleChannelSettings(cycleChannelGuid, out var mediaChannel, out var order) == ElleviaRegistryMacroResult.Ok)
                                {
                                    result_CycleChannels.Add(new CycleChannel()
                                    {
                                        RegNode = cycleChannelGuid,
                                        MediaChannel = mediaChannel,
                                        Order = order
                                    });
                                }
                            });
                        }
                    }

                    // This runs outside the settings check, so after a failed settings read the
                    // cycle's fields hold whatever GetCycleSettings wrote to its out parameters.
                    result.Add(new Cycle()
                    {
                        RegNode = cycleGuid,
                        Name = name,
                        Description = desc,
                        CycleID = cycleID,
                        CycleTime = cycleTime,
                        IsActive = active,
                        Channels = result_CycleChannels,
                    });
                });
            }

            return result;
        }

        /// <summary>
        /// Each timer gets two child lists, main-tick actions and embedded-tick actions, each read
        /// with its own list and settings calls.
        /// </summary>
        public static List<Timer> GetTimers(this ElleviaRegistry registry)
        {
            List<Timer> result = new List<Timer>();

            if (registry.GetTimerList(out List<Guid> timerGuidList) == ElleviaRegistryMacroResult.Ok)
            {
                timerGuidList.ForEach(timerGuid =>
                {
                    var result_OnMainTickActions = new List<TimerAction>();
                    var result_OnEmbeddedTickActions = new List<TimerAction>();

                    // Both action lists are read only when the settings call returns Ok; each list
                    // call is handled on its own, so one can fail while the other still fills.
                    if (registry.GetTimerSettings(timerGuid, out var name, out var desc, out var timerID, out var timerType, out var mainTick, out var embeddedTick, out var active, out var mainTickOnStart) == ElleviaRegistryMacroResult.Ok)
                    {
                        // Main-tick actions whose settings call fails are dropped; the ones kept
                        // stay in list order and are not sorted by Order.
                        if (registry.GetTimerMainTickList(timerGuid, out List<Guid> timerMainTickGuidList) == ElleviaRegistryMacroResult.Ok)
                        {
                            timerMainTickGuidList.ForEach(timerMainTickGuid =>
                            {
                                if (registry.GetTimerMainTickSettings(timerMainTickGuid, out var action, out var order) == ElleviaRegistryMacroResult.Ok)
                                {
                                    result_OnMainTickActions.Add(new TimerAction()
                                    {
                                        RegNode = timerMainTickGuid,
                                        Action = action,
                                        Order = order
                                    });
                                }
                            });
                        }

                        // Embedded ticks use their own list and settings calls, but they produce
                        // the same TimerAction shape as main ticks.
                        if (registry.GetTimerEmbeddedTickList(timerGuid, out List<Guid> timerEmbeddedTickGuidList) == ElleviaRegistryMacroResult.Ok)
                        {
                            timerEmbeddedTickGuidList.ForEach(timerEmbeddedTickGuid =>
                            {
                                if (registry.GetTimerEmbeddedTickSettings(timerEmbeddedTickGuid, out var action, out var order) == ElleviaRegistryMacroResult.Ok)
                                {
                                    result_OnEmbeddedTickActions.Add(new TimerAction()
                                    {
                                        RegNode = timerEmbeddedTickGuid,
                                        Action = action,
                                        Order = order
                                    });
                                }
                            });
                        }
                    }

                    // As with cycles, the timer is added even when GetTimerSettings failed, and
                    // then carries empty action lists.
                    result.Add(new Timer()
                    {
                        RegNode = timerGuid,
                        Name = name,
                        Description = desc,
                        TimerID = timerID,
                        TimerType = timerType,
                        MainTick = mainTick,
                        EmbeddedTick = embeddedTick,
                        IsActive = active,
                        MainTickOnStart = mainTickOnStart,
                        OnMainTickActions = result_OnMainTickActions,
                        OnEmbeddedTickActions = result_OnEmbeddedTickActions,
                    });
                });
            }

            return result;
        }

        /// <summary>
        /// skipFailed defaults to false here, so unless the caller passes true, every event GUID
        /// gives an entry even when its settings call failed.
        /// </summary>
        public static List<Event> GetEvents(this ElleviaRegistry registry, bool skipFailed = false)
        {
            var retVal = new List<Event>();

            if (registry.GetEvents(out List<Guid> events) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var eventGuid in events)
                {
                    var result = registry.GetEventSettings(eventGuid, out ElleviaEventSettings settings, out string name, out string descr, out string backupToSubFolder, out string group);
                    // The item is kept when the call succeeded, or whenever skipFailed is false.
                    // For example, with skipFailed false and a failing call, the entry is still
                    // added with the values written to the out parameters.
                    if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                        retVal.Add(new Event()
                        {
                            RegNode = eventGuid,
                            Name = name,
                            Description = descr,
                            Group = group,
                            BackupToSubFolder = backupToSubFolder,
                            Settings = settings
                        });
                }
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same keep-or-skip rule as GetEvents, again with skipFailed defaulting to false.
        /// Event holds the GUID of the alarm's event, not an Event object.
        /// </summary>
        public static List<Alarm> GetAlarms(this ElleviaRegistry registry, bool skipFailed = false)
        {
            var retVal = new List<Alarm>();

            if (registry.GetAlarms(out List<Guid> alarms) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var alarmGuid in alarms)
                {
                    var result = registry.GetAlarmSettings(alarmGuid, out bool active, out Guid eventGuid, out string name, out bool defaultAlarmScene, out string alarmScene, out int alarmPriority, out string alarmMessage);
                    if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                        retVal.Add(
                                new Alarm()
                                {
                                    Active = active,
                                    Guid = alarmGuid,
                                    Name = name,
                                    Event = eventGuid,
                                    DefaultAlarmScene = defaultAlarmScene,
                                    AlarmScene = alarmScene,
                                    AlarmPriority = alarmPriority,
                                    AlarmMessage = alarmMessage
                                }
                );
                }
            }

            return retVal;
        }


        /// <summary>
        /// Reads each filter plus three GUID lists per filter (activate-by, deactivate-by and
        /// filter actions), and turns each list into sorted action objects through a local
        /// delegate.
        /// </summary>
        public static List<BlockingFilter> GetBlockingFilters(this ElleviaRegistry registry, bool skipFailed = false)
        {
            List<BlockingFilter> resultList = new List<BlockingFilter>();
            // The delegate captures registry and skipFailed, so all three action lists of every
            // filter follow the same skip rule as the filters themselves.
            Func<List<Guid>, List<BlockingFilterAction>> readFilterActions = delegate (List<Guid> actionGuidList)
            {
                List<BlockingFilterAction> actionList = new List<BlockingFilterAction>();

                ElleviaRegistryMacroResult getSettingResult;
                int fiterActionType;
                int actionOrder;
                string actionValueAsString;

                foreach (Guid actionGuid in actionGuidList)
                {
                    getSettingResult = registry.GetBlockingFilterActionSettings(actionGuid, out actionOrder, out fiterActionType, out actionValueAsString);
                    // With skipFailed false, an action whose settings call failed is still added
                    // with the values written to its out parameters.
                    if (getSettingResult == ElleviaRegistryMacroResult.Ok || !skipFailed)
                        actionList.Add(new BlockingFilterAction() { RegNode = actionGuid, Type = fiterActionType, Order = actionOrder, Value = actionValueAsString });
                }
                // OrderBy is a stable sort, so actions with equal Order keep their registry order;
                // for example orders 2, 1, 2 from actions A, B, C become B, A, C.
                List<BlockingFilterAction> outActionList = actionList.OrderBy(x => x.Order).ToList();
                return outActionList;
            };

            if (registry.GetBlockingFilters(out List<Guid> filterGuidList) == ElleviaRegistryMacroResult.Ok)
            {

                foreach (Guid filterGuid in filterGuidList)
                {
                    // A filter is dropped only when its settings call fails and skipFailed is
                    // true; with the default false it is kept. The filters themselves are not
                    // sorted by Order.
                    if (registry.GetBlockingFilterSettings(filterGuid, out bool initiallyActive, out int order, out string name) != ElleviaRegistryMacroResult.Ok && skipFailed)
                        continue;
                    // The results of these three list calls are not checked; each list they write
                    // out is passed straight to readFilterActions.
                    registry.GetBlockingFilterActivateByList(filterGuid, out List<Guid> activateByGuidList);
                    registry.GetBlockingFilterDeactivateByList(filterGuid, out List<Guid> deactivateByGuidList);
                    registry.GetBlockingFilterFilterActions(filterGuid, out List<Guid> filterActionGuidList);

                    var blockingFilter = new BlockingFilter()
                    {
                        RegNode = filterGuid,
                        InitiallyActive = initiallyActive,
                        Order = order,
                        Name = name,
                        ActivateBy = readFilterActions(activateByGuidList),
                        DeactivateBy = readFilterActions(deactivateByGuidList),
                        FilterActions = readFilterActions(filterActionGuidList)
                    };
                    resultList.Add(blockingFilter);
                }
            }

            return resultList;
        }

        /// <summary>
        /// Both digital input and output readers share GetDigitalIOs and differ only in the two
        /// registry methods they pass in.
        /// </summary>
        public static List<DigitalIO> GetDigitalInputs(this ElleviaRegistry registry, bool skipFailed = false)
        {
            return registry.GetDigitalIOs(r => r.GetDigitalInputs, r => r.GetDigitalInputSettings, skipFailed);
        }

        public static List<DigitalIO> GetDigitalOutputs(this ElleviaRegistry registry, bool skipFailed = false)
        {
            return registry.GetDigitalIOs(r => r.GetDigitalOutputs, r => r.GetDigitalOutputSettings, skipFailed);
        }

        /// <summary>
        /// Reads each child of the fixed node "System/AutoBackup/Destinations" directly; if that
        /// node is missing, the result is an empty list.
        /// </summary>
        public static List<AutoBackupDestination> GetAutoBackupDestinations(this ElleviaRegistry registry)
        {
            List<AutoBackupDestination> resultList = new List<AutoBackupDestination>();
            ElleviaRegNode methodNode = registry.FindNode("System/AutoBackup/Destinations");

            if (methodNode != null)
            {
                for (int index = 0; index < methodNode.SubNodeCount; index++)
                {
                    ElleviaRegNode aBDestinationNode = methodNode.SubNodeByIndex(index);
                    if (aBDestinationNode != null)
                    {
                        // Unlike GetAutoBackupSources, the values are read here without a
                        // ValueExists check.
                        resultList.Add(new AutoBackupDestination()
                        {
                            RegNode = aBDestinationNode.NodeID,
                            PathName = aBDestinationNode.ReadWideString("PathName"),
                            UseFirstRemovableDevice = aBDestinationNode.ReadBool("UseFirstRemovableDevice")
                        });
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Reads one schedule per child of "System/AutoBackup/Schedules". Each day flag and each
        /// time value is read under its own name, and the children are not sorted.
        /// </summary>
        public static List<AutoBackupSchedule> GetAutoBackupSchedules(this ElleviaRegistry registry)
        {
            List<AutoBackupSchedule> resultList = new List<AutoBackupSchedule>();
            ElleviaRegNode methodNode = registry.FindNode("System/AutoBackup/Schedules");

            if (methodNode != null)
            {
                for (int index = 0; index < methodNode.SubNodeCount; index++)
                {
                    ElleviaRegNode aBSchedulesNode = methodNode.SubNodeByIndex(index);
                    if (aBSchedulesNode != null)
                    {
                        // The value names used here must match the names stored in the registry
                        // exactly, because each property reads the name given beside it.
                        resultList.Add(new AutoBackupSchedule()
                        {
                            RegNode = aBSchedulesNode.NodeID,
                            Name = aBSchedulesNode.ReadWideString("Name"),
                            EveryDay = aBSchedulesNode.ReadBool("EveryDay"),
                            Monday = aBSchedulesNode.ReadBool("Monday"),
                            Tuesday = aBSchedulesNode.ReadBool("Tuesday"),
                            Wednesay = aBSchedulesNode.ReadBool("Wednesay"),
                            Thursday = aBSchedulesNode.ReadBool("Thursday"),
                            Friday = aBSchedulesNode.ReadBool("Friday"),
                            Saturday = aBSchedulesNode.ReadBool("Saturday"),
                            Sunday = aBSchedulesNode.ReadBool("Sunday"),
                            StartTime = aBSchedulesNode.ReadInt32("StartTime"),
                            StartWindow = aBSchedulesNode.ReadInt32("StartWindow"),
                            TimerActive = aBSchedulesNode.ReadBool("TimerActive")
                        });
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Reads only the node ID and name of each source, using an empty string when a source has
        /// no "Name" value.
        /// </summary>
        public static List<AutoBackupSource> GetAutoBackupSources(this ElleviaRegistry registry)
        {
            List<AutoBackupSource> resultList = new List<AutoBackupSource>();
            ElleviaRegNode methodNode = registry.FindNode("System/AutoBackup/Sources");

            if (methodNode != null)
            {
                for (int index = 0; index < methodNode.SubNodeCount; index++)
                {
                    ElleviaRegNode aBSourceNode = methodNode.SubNodeByIndex(index);
                    if (aBSourceNode != null)
                    {
                        resultList.Add(new AutoBackupSource()
                        {
                            RegNode = aBSourceNode.NodeID,
                            Name = aBSourceNode.ValueExists("Name") ? aBSourceNode.ReadWideString("Name") : string.Empty
                        });
                    }
                }
            }

            return resultList;
        }

        /// <summary>
        /// Wraps each channel from GetMediaChannels with its parameter sets for six analysis types,
        /// which costs six template lookups per channel.
        /// </summary>
        public static List<VCAMediaChannelInfoStruct> GetVCAMediaChannels(this ElleviaRegistry registry)
        {
            var retval = new List<VCAMediaChannelInfoStruct>();
            var rawMediaChannels = registry.GetMediaChannels();

            foreach (var mediaChannel in rawMediaChannels)
            {

                retval.Add(new VCAMediaChannelInfoStruct(mediaChannel)
                {
                    ADParameterSets = GetParamaterSetsForMediaChannel(registry, mediaChannel, ElleviaIASSettingTypes.ptAD),
                    CPAParameterSets = GetParamaterSetsForMediaChannel(registry, mediaChannel, ElleviaIASSettingTypes.ptCPA),
                    VMDParameterSets = GetParamaterSetsForMediaChannel(registry, mediaChannel, ElleviaIASSettingTypes.ptVMD),
                    VMXParameterSets = GetParamaterSetsForMediaChannel(registry, mediaChannel, ElleviaIASSettingTypes.ptVMX),
                    ANPRParameterSets = GetParamaterSetsForMediaChannel(registry, mediaChannel, ElleviaIASSettingTypes.ptANPR),
                    PZParameterSets = GetParamaterSetsForMediaChannel(registry, mediaChannel, ElleviaIASSettingTypes.ptPZ)
                });
            }

            return retval;
        }

        /// <summary>
        /// skipFailed defaults to true here, unlike the event and alarm readers, so hosts whose
        /// settings read fails are left out unless the caller passes false.
        /// </summary>
        public static List<AnalyticHost> GetAnalyticHosts(this ElleviaRegistry registry, bool skipFailed = true)
        {
            var retVal = new List<AnalyticHost>();

            if (registry.GetAnalyticHosts(out List<Guid> guids) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var guid in guids)
                {
                    var result = registry.GetAnalyticHostSettings(guid, out string hostname, out long checkIntervall);
                    if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                        retVal.Add(
                            new AnalyticHost()
                            {
                                RegNode = guid,
                                Hostname = hostname,
                                CheckInterval = checkIntervall
                            }
                        );
                }
            }

            return retVal;
        }

        /// <summary>
        /// Goes through each AI logic module and then through the rules under it, and returns one
        /// flat list of rules that does not record which module each rule came from.
        /// </summary>
        public static List<AILogicRuleInfo> GetAILogicRuleInfos(this ElleviaRegistry registry, bool skipFailed = true)
        {
            var retVal = new List<AILogicRuleInfo>();

            if (registry.GetGTectAILogicModules(out List<Guid> guids) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var mediaChannelGuid in guids)
                {
                    var getGTectAILogicRulesResult = registry.GetGTectAILogicRules(mediaChannelGuid, out List<Guid> logicRuleGuids);
                    // When the rule list for a module cannot be read and skipFailed is true, that
                    // module is skipped and the next one is tried.
                    if (getGTectAILogicRulesResult != ElleviaRegistryMacroResult.Ok && skipFailed)
                        continue;
                    foreach (var logicRuleGuid in logicRuleGuids)
                    {
                        var result = registry.GetGTectAILogicRuleSettings(logicRuleGuid, out Guid roiId, out string roiName, out string classifierId, out int logic,
                            out double left, out double top, out double right, out double bottom, out long alarmDelay, out long alarmDuration, out double alarmSensitivity);
                        if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                            retVal.Add(
                                new AILogicRuleInfo()
                                {
                                    RegNode = logicRuleGuid,
                                    RoiId = roiId,
                                    RoiName = roiName,
                                    ClassifierID = classifierId,
                                    Logic = logic,
                                    Left = left,
                                    Top = top,
                                    Right = right,
                                    Bottom = bottom,
                                    AlarmDelay = alarmDelay,
                                    AlarmDuration = alarmDuration,
                                    AlarmSensitivity = alarmSensitivity
                                }
                            );
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Lists the template GUIDs of one channel for one setting type, then reads the name and
        /// order from each template's node. Templates whose node cannot be found are left out.
        /// </summary>
        public static List<ParameterSetInfoStruct> GetParamaterSetsForMediaChannel(this ElleviaRegistry registry, MediaChannelInfoStruct mediaChannel, ElleviaIASSettingTypes settingsType)
        {
            List<ParameterSetInfoStruct> retval = new List<ParameterSetInfoStruct>();

            if (registry.GetIASTemplates(mediaChannel.MediaChannel, settingsType, out List<Guid> templatesGuidList) == ElleviaRegistryMacroResult.Ok)
            {
                foreach (var templateGuid in templatesGuidList)
                {
                    var node = registry.FindNode(templateGuid);
                    if (node != null)
                    {
                        string name = node.ValueExists("Name") ? node.ReadWideString("Name") : string.Empty;
                        // A missing "Order" value becomes -1, which is the value GetParameterSets
                        // filters out.
                        int order = node.ValueExists("Order") ? node.ReadInt32("Order") : -1;

                        retval.Add(new ParameterSetInfoStruct()
                        {
                            ID = templateGuid,
                            Name = name,
                            Order = order
                        });
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Gathers the parameter sets of one type across all media channels, placing
        /// ParameterSetInfoStruct.Empty first. The result therefore always has at least one
        /// element, even when there are no channels.
        /// </summary>
        public static List<ParameterSetInfoStruct> GetParameterSets(this ElleviaRegistry registry, ElleviaIASSettingTypes settingsType)
        {
            List<ParameterSetInfoStruct> retval = new List<ParameterSetInfoStruct>() { ParameterSetInfoStruct.Empty };
            var mediaChannels = registry.GetMediaChannels();

            foreach (var mediaChannel in mediaChannels)
            {
                // Only sets with Order greater than 0 are kept, so templates with no Order value
                // (-1) or with Order 0 are dropped; for example orders -1, 0, 3 leave only the set
                // with 3.
                var paramterSets = registry.GetParamaterSetsForMediaChannel(mediaChannel, settingsType).Where(ParameterSet => ParameterSet.Order > 0);
                retval.AddRange(paramterSets);
            }

            return retval;
        }

        /// <summary>
        /// Video and audio profiles share GetQualityProfiles and differ only in which list method
        /// they pass in.
        /// </summary>
        public static List<QualityProfile> GetVideoProfiles(this ElleviaRegistry registry, bool skipFailed = true)
        {
            return registry.GetQualityProfiles(r => r.GetVideoQualityProfiles, skipFailed);
        }

        public static List<QualityProfile> GetAudioProfiles(this ElleviaRegistry registry, bool skipFailed = true)
        {
            return registry.GetQualityProfiles(r => r.GetAudioQualityProfiles, skipFailed);
        }

        /// <summary>
        /// The account list comes back as an ArrayList, and skipFailed defaults to true.
        /// </summary>
        public static List<UserAccountSettings> GetUserAccounts(this ElleviaRegistry registry, bool skipFailed = true)
        {
            var retVal = new List<UserAccountSettings>();

            if (registry.GetUserAccounts(out ArrayList userAccounts) == ElleviaRegistryMacroResult.Ok)
            {
                // The foreach casts each element to Guid, so an element that is not a Guid throws
                // InvalidCastException.
                foreach (Guid userAccountGuid in userAccounts)
                {
                    var result = registry.GetUserAccountSettings(userAccountGuid, out string name, out string password, out ElleviaUserRights rights);
                    if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                        retVal.Add(new UserAccountSettings()
                        {
                            RegNode = userAccountGuid,
                            Name = name,
                            Password = password,
                            UserRights = rights
                        });
                }
            }

            return retVal;
        }

        #region Streaming
        /// <summary>
        /// Returns one entry per node under "streamlist" that has a "streamID" value and a
        /// "physicalsource" child node with both "modulechannel" and "serialnumber" values; a
        /// stream missing any of these is skipped without an error.
        /// </summary>
        public static List<StreamRegistryInfo> GetStreams(this ElleviaRegistry streamingRegistry)
        {
            // read all streams from registry
            var streamInfos = new List<StreamRegistryInfo>();

            var streamListNode = streamingRegistry.FindNode("streamlist");

            if (streamListNode != null)
            {
                for (int i = 0; i < streamListNode.SubNodeCount; ++i)
                {
                    var streamNode = streamListNode.SubNodeByIndex(i);

                    if (streamNode != null)
                    {
                        if (streamNode.ValueExists("streamID"))
                        {
                            long streamId = streamNode.ReadInt64("streamID");

                            var physicalSourceNode = streamNode.FindSubNode("physicalsource");

                            if (physicalSourceNode != null)
                            {
                                if (physicalSourceNode.ValueExists("modulechannel") && physicalSourceNode.ValueExists("serialnumber"))
                                {
                                    int moduleChannel = physicalSourceNode.ReadInt32("modulechannel");
                                    string serialnumber = physicalSourceNode.ReadString("serialnumber");

                                    streamInfos.Add(new StreamRegistryInfo()
                                    {
                                        StreamID = streamId,
                                        ModuleChannel = moduleChannel,
                                        SerialNumber = serialnumber
                                    });
                                }
                            }
                        }
                    }
                }
            }

            return streamInfos;
        }
        #endregion Streaming

        #region ElleviaRegNode
        /// <summary>
        /// With a null registry, or a path that is not found, regNode is null and the node overload
        /// below yields nothing, because extension methods can be called on a null reference.
        /// </summary>
        public static IEnumerable<ElleviaRegNode> SubNodes(this ElleviaRegistry registry, string path)
        {
            var regNode = registry?.FindNode(path);

            return regNode.SubNodes();
        }

        /// <summary>
        /// Iterator method, so nothing is read until the caller enumerates the result; the null and
        /// count checks run on the first MoveNext.
        /// </summary>
        public static IEnumerable<ElleviaRegNode> SubNodes(this ElleviaRegNode node)
        {
            if (node == null || node.SubNodeCount <= 0)
                yield break;

            int index = 0;
            // SubNodeCount is read again on each pass, so the loop follows the count as it is at
            // each step. Any null returned by SubNodeByIndex is yielded as is.
            while (index < node.SubNodeCount)
                yield return node.SubNodeByIndex(index++);
        }

        /// <summary>
        /// Returns defaultValue when the value is missing or its integer is not a declared member
        /// of TEnum. For example, 3 with members 1 and 2 gives the default, even if those members
        /// are flags.
        /// </summary>
        public static TEnum ReadInt32Enum<TEnum>(this ElleviaRegNode node, string valueName, TEnum defaultValue)
            where TEnum : struct, IConvertible
        {
            if (!node.ValueExists(valueName))
                return defaultValue;

            int value = node.ReadInt32(valueName);

            // The enum must have int as its underlying type: Enum.IsDefined needs the value's type
            // to match it, and the unbox in (TEnum)(object)value needs it too.
            return Enum.IsDefined(typeof(TEnum), value) ? (TEnum)(object)value : defaultValue;
        }
        #endregion ElleviaRegNode
        #region Common
        /// <summary>
        /// These delegate types exist because Func cannot describe out parameters; the selector
        /// lambdas turn methods such as r.GetDigitalInputs into these shapes.
        /// </summary>
        private delegate ElleviaRegistryMacroResult DigitalIOGuidsDelegate(out List<Guid> digitalIOGuids);
        private delegate ElleviaRegistryMacroResult DigitalIODelegate(Guid digitalInputGuid, out long mappedID, out long globalNumber, out bool active, out string name, out string description);

        /// <summary>
        /// Shared reader for digital inputs and outputs. The first selector picks the GUID list
        /// method, the second picks the settings method, and both are bound to the given registry.
        /// </summary>
        private static List<DigitalIO> GetDigitalIOs(this ElleviaRegistry registry,
            Func<ElleviaRegistry, DigitalIOGuidsDelegate> readDigitalIOGuids,
            Func<ElleviaRegistry, DigitalIODelegate> readDigitalIO,
            bool skipFailed)
        {
            var retVal = new List<DigitalIO>();

            // The result of the list call is not checked; the loop runs over whatever list that
            // call writes out.
            readDigitalIOGuids(registry)(out List<Guid> digitalIOs);

            foreach (var digitalInput in digitalIOs)
            {
                var result = readDigitalIO(registry)(digitalInput, out long mappedID, out long globalNumber, out bool active, out string name, out string description);
                if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                    retVal.Add(new DigitalIO()
                    {
                        Guid = digitalInput,
                        MappedID = mappedID,
                        GlobalNumber = globalNumber,
                        Active = active,
                        Name = name,
                        Description = description
                    });
            }

            return retVal;
        }

        /// <summary>
        /// Same out-parameter problem as the digital I/O delegates, this time for the profile list
        /// methods that return an ArrayList.
        /// </summary>
        private delegate ElleviaRegistryMacroResult QualityProfileGuidsDelegate(out ArrayList profileGuids);

        /// <summary>
        /// Only the list method varies between callers; every profile is read with
        /// GetQualityProfileSettings, and the usual keep-or-skip rule applies through skipFailed.
        /// </summary>
        private static List<QualityProfile> GetQualityProfiles(this ElleviaRegistry registry, Func<ElleviaRegistry, QualityProfileGuidsDelegate> readQualityProfileGuids, bool skipFailed)
        {
            var retVal = new List<QualityProfile>();

            if (readQualityProfileGuids(registry)(out ArrayList profiles) == ElleviaRegistryMacroResult.Ok)
            {
                // As in GetUserAccounts, each ArrayList element is cast to Guid by the foreach.
                foreach (Guid profileGuid in profiles)
                {
                    var result = registry.GetQualityProfileSettings(profileGuid, out int order, out string name, out string Description);
                    if (result == ElleviaRegistryMacroResult.Ok || (skipFailed == false))
                        retVal.Add(new QualityProfile()
                        {
                            Guid = profileGuid,
                            Order = order,
                            Name = name,
                            Description = Description
                        });
                }
            }

            return retVal;
        }

        #endregion Common
    }
}
