/*
 * Gives read-only access to the lists of setup data held in a registry, such as media channels,
 * events, alarms, schedules, parameter sets and user accounts. The registry comes either from a
 * core objects manager, which is asked on every read, or from a registry passed in directly. Each
 * list property fetches fresh data on each access through one of the SafeReadAndReturn overloads.
 * These overloads turn a missing registry or server into an empty list, or into a default list,
 * instead of calling into null. The group and PTZ properties are built on top of MediaChannels and
 * Events, so each of them triggers a full read as well.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ellevia.GSharedUtilitiesNET
{
    public class GSetConfigurationObject
    {
        #region Private Fields
        
		/// <summary>
		/// Set only by the manager constructor. When present, it takes priority over _registry in
		/// GetRegistry.
		/// </summary>
		private readonly IGCoreObjectsManager _manager;
        /// <summary>
        /// Set only by the registry constructor. It is used only when _manager is null.
        /// </summary>
        private readonly ElleviaRegistry _registry;
        /// <summary>
        /// Fallback used by the four parameter-set properties when there is no registry. Each call
        /// builds a new one-element array, but the element is the shared
        /// ParameterSetInfoStruct.Empty instance.
        /// </summary>
        private readonly Func<ParameterSetInfoStruct[]> GetDefaultParameterSets = () => new ParameterSetInfoStruct[] { ParameterSetInfoStruct.Empty };
        
		#endregion



        #region Public Constructors
        
        /// <summary>
        /// With this constructor, _registry stays null. Every read goes through the manager's setup
        /// registry, streaming registry or server as the manager returns them at that moment.
        /// </summary>
        public GSetConfigurationObject(IGCoreObjectsManager manager){ _manager = manager; } 
        /// <summary>
        /// With this constructor, _manager stays null. As a result, StreamList and RingBuffer
        /// always return empty lists, because both need something only the manager supplies.
        /// </summary>
        public GSetConfigurationObject(ElleviaRegistry registry) { _registry = registry; }
        
		#endregion



        #region Public Properties
        
		/// <summary>
		/// Reads the registry again on each access. Cache the result if it is used more than once.
		/// </summary>
		public IReadOnlyList<MediaChannelInfoStruct> MediaChannels => SafeReadAndReturn(GetRegistry(), r => r.GetMediaChannels());
        /// <summary>
        /// Takes the non-empty Group values sorted by Ordinal default string ordering, then removes
        /// duplicates. For example, the groups "B", "", "A" and "B" give the two entries A and B.
        /// </summary>
        public IReadOnlyList<string> MediaChannelGroups => CollectMediaChannelGroups().Distinct().ToArray();
        /// <summary>
        /// Keeps the media channels whose TCCam flag is set.
        /// </summary>
        public IReadOnlyList<MediaChannelInfoStruct> PTZHeads => FilterPTZHeadsFromMediaChannels().ToArray();
		public IReadOnlyList<HardwareModule> HardwareModules => SafeReadAndReturn(GetRegistry(), r => r.GetHardwareModules());
        public IReadOnlyList<TimeRange> TimeRanges => SafeReadAndReturn(GetRegistry(), r => r.GetTimeRanges());
        public IReadOnlyList<Tour> Tours => SafeReadAndReturn(GetRegistry(), r => r.GetTours());
		public IReadOnlyList<Cycle> Cycles => SafeReadAndReturn(GetRegistry(), r => r.GetCycles());
		/// <summary>
		/// Named Timer in the singular, but it returns the full list of timers.
		/// </summary>
		public IReadOnlyList<Timer> Timer => SafeReadAndReturn(GetRegistry(), r => r.GetTimers());
		public IReadOnlyList<Event> Events => SafeReadAndReturn(GetRegistry(), r => r.GetEvents());
        public IReadOnlyList<string> EventGroups => CollectEventGroups().Distinct().ToArray();
		public IReadOnlyList<Alarm> Alarms => SafeReadAndReturn(GetRegistry(), r => r.GetAlarms());
		public IReadOnlyList<BlockingFilter> BlockingFilters => SafeReadAndReturn(GetRegistry(), r => r.GetBlockingFilters());
		/// <summary>
		/// Declared as IEnumerable, but SafeReadAndReturn still produces a list, or an empty array
		/// when there is no registry.
		/// </summary>
		public IEnumerable<DigitalIO> DigitalInputs => SafeReadAndReturn(GetRegistry(), r => r.GetDigitalInputs());
		public IEnumerable<DigitalIO> DigitalOutputs => SafeReadAndReturn(GetRegistry(), r => r.GetDigitalOutputs());
        public IReadOnlyList<AutoBackupDestination> AutoBackupDestinations => SafeReadAndReturn(GetRegistry(), r => r.GetAutoBackupDestinations());
        public IReadOnlyList<AutoBackupSchedule> AutoBackupSchedule => SafeReadAndReturn(GetRegistry(), r => r.GetAutoBackupSchedules());
		public IReadOnlyList<AutoBackupSource> AutoBackupSource => SafeReadAndReturn(GetRegistry(), r => r.GetAutoBackupSources());
		/// <summary>
		/// Needs both the manager's server and a registry. If either one is null, the result is an
		/// empty list without calling GetRingBuffer.
		/// </summary>
		public IReadOnlyList<RingBufferClassic> RingBuffer => SafeReadAndReturn(_manager?.GetElleviaServer(), GetRegistry(), (s, r) => s.GetRingBuffer(r));
		public IReadOnlyList<VCAMediaChannelInfoStruct> VCAMediaChannels => SafeReadAndReturn(GetRegistry(), r => r.GetVCAMediaChannels());
		/// <summary>
		/// Unlike most properties, this one returns a single Empty parameter set rather than an
		/// empty list when there is no registry. The same applies to the three properties that
		/// follow.
		/// </summary>
		public IReadOnlyList<ParameterSetInfoStruct> ADParameterSets => SafeReadAndReturn(GetRegistry(), r => r.GetParameterSets(ElleviaIASSettingTypes.ptAD), GetDefaultParameterSets);
        public IReadOnlyList<ParameterSetInfoStruct> CPAParameterSets => SafeReadAndReturn(GetRegistry(), r => r.GetParameterSets(ElleviaIASSettingTypes.ptCPA), GetDefaultParameterSets);
        public IReadOnlyList<ParameterSetInfoStruct> VMDParameterSets => SafeReadAndReturn(GetRegistry(), r => r.GetParameterSets(ElleviaIASSettingTypes.ptVMD), GetDefaultParameterSets);
        public IReadOnlyList<ParameterSetInfoStruct> VMXParameterSets => SafeReadAndReturn(GetRegistry(), r => r.GetParameterSets(ElleviaIASSettingTypes.ptVMX), GetDefaultParameterSets);
		public IReadOnlyList<AnalyticHost> AnalyticHosts => SafeReadAndReturn(GetRegistry(), r => r.GetAnalyticHosts());
        public IReadOnlyList<AILogicRuleInfo> AILogicRuleInfos => SafeReadAndReturn(GetRegistry(), r => r.GetAILogicRuleInfos());
        public IReadOnlyList<QualityProfile> VideoProfiles => SafeReadAndReturn(GetRegistry(), r => r.GetVideoProfiles());
        public IReadOnlyList<QualityProfile> AudioProfiles => SafeReadAndReturn(GetRegistry(), r => r.GetAudioProfiles());
        public IReadOnlyList<UserAccountSettings> UserAccounts => SafeReadAndReturn(GetRegistry(), r => r.GetUserAccounts());
        /// <summary>
        /// Uses the streaming registry, which only a manager can supply. It is empty for a
        /// registry-constructed instance.
        /// </summary>
        public IReadOnlyList<StreamRegistryInfo> StreamList => SafeReadAndReturn(GetStreamingRegistry(), r => r.GetStreams());


		#endregion



        #region Public Methods


        /// <summary>
        /// Passes straight through to whatever GetRegistry returns. It does not use the null
        /// fallbacks of SafeReadAndReturn.
        /// </summary>
        public List<ParameterSetInfoStruct> GetParamaterSetsForMediaChannel(MediaChannelInfoStruct mediaChannel, ElleviaIASSettingTypes settingsType)
            => GetRegistry().GetParamaterSetsForMediaChannel(mediaChannel, settingsType);


        #endregion



        #region Private Methods


        /// <summary>
        /// Prefers the manager's setup registry, asked for on every call. It falls back to the
        /// injected registry and returns null only when neither is set.
        /// </summary>
        ElleviaRegistry GetRegistry()
        {
			if(_manager != null)
                return _manager.GetSetupRegistry();
            else if(_registry != null)
                return _registry;
            else
                return null;
        }

        ElleviaRegistry GetStreamingRegistry()
        {
            if(_manager != null)
                return _manager.GetStreamingRegistry();
            else
                return null;
        }

        /// <summary>
        /// Reads MediaChannels once. Distinct is applied by the MediaChannelGroups property, not
        /// here.
        /// </summary>
        IEnumerable<string> CollectMediaChannelGroups()
        {
            return MediaChannels
                .Where(mediaChannel => !string.IsNullOrEmpty(mediaChannel.Group))
                .OrderBy(mediaChannel => mediaChannel.Group)
                .Select(mediaChannel => mediaChannel.Group);
        }

        IEnumerable<MediaChannelInfoStruct> FilterPTZHeadsFromMediaChannels()
        {
            return MediaChannels
                .Where(mediaChannel => mediaChannel.TCCam)
                .Select(mediaChannel => mediaChannel);
        }

        /// <summary>
        /// Same filtering and sorting as CollectMediaChannelGroups, applied to Events.
        /// </summary>
        IEnumerable<string> CollectEventGroups()
        {
            return Events
                .Where(@event => !string.IsNullOrEmpty(@event.Group))
                .OrderBy(@event => @event.Group)
                .Select(@event => @event.Group);
        }

		/// <summary>
		/// Returns the reader's List as-is when the registry exists. Otherwise it returns a shared
		/// empty array, so callers never receive null because of a missing registry.
		/// </summary>
		static IReadOnlyList<T> SafeReadAndReturn<T>(ElleviaRegistry registry, Func<ElleviaRegistry, List<T>> read)
		{
			if(registry != null)
				return read(registry);
			else
				return Array.Empty<T>();
		}

        /// <summary>
        /// Same as the overload above, except that the missing-registry case returns whatever
        /// getDefault builds instead of an empty array.
        /// </summary>
        static IReadOnlyList<T> SafeReadAndReturn<T>(ElleviaRegistry registry, Func<ElleviaRegistry, List<T>> read, Func<T[]> getDefault)
        {
            if (registry != null)
                return read(registry);
            else
                return getDefault();
        }

        /// <summary>
        /// Calls the reader only when both server and registry are non-null.
        /// </summary>
        static IReadOnlyList<T> SafeReadAndReturn<T>(ElleviaServer server, ElleviaRegistry registry, Func<ElleviaServer, ElleviaRegistry, List<T>> read)
        {
            if(server != null && registry != null)
                return read(server, registry);
            else
                return Array.Empty<T>();
        }

        #endregion
    }
}
