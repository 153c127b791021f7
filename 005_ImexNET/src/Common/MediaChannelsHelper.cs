/*
 * Holds read-only descriptions of setup items read from a server. A shared base keeps a GUID,
 * local ID, global number, name and description, and two subclasses add media channel and
 * configured event details. Media channel descriptors also carry a MediaChannelBlockSettings value
 * with six block flags, two optional settings strings and a PTZ flag. Every value is set in a
 * constructor and exposed only through getters, so a descriptor cannot change after it is built;
 * the connection code builds new ones each time it reads the configuration.
 */
using System;

using Gsc;
using Common;

using ALVEZO.GeViScope.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.Actions.ActionDispatcher;


namespace Common
{
    /// <summary>
    /// a class, that stores all information about MediaChannels
    /// </summary>
    public class SetupDescriptorBase
    {
        #region members

        private Guid guid;
        /// <summary>
        /// Subclasses reuse this value, as MediaChannelID or as EventTypeID.
        /// </summary>
        private long localID;
        /// <summary>
        /// Zero for configured events, because their constructor passes 0 here.
        /// </summary>
        private long globalNumber;

        private String name;
        private String description;

        #endregion

        #region ctors and dtors

        /// <summary>
        /// No argument is checked, so null names or descriptions are stored as given.
        /// </summary>
        public SetupDescriptorBase(Guid initGUID, long initLocalID, long initGlobalNumber, String initName, String initDescription)
		{
            guid = initGUID;
            localID = initLocalID;
            globalNumber = initGlobalNumber;
            name = initName;
            description = initDescription;
		}

        #endregion
        #region properties

        public long LocalID
        {
            get { return localID;}
        }

        public String Name
        {
            get { return name;}
        }

        public String Desc
        {
            get { return description; }
        }

        public long GlobalNumber
        {
            get { return globalNumber;}
        }

        public Guid ID
        {
            get { return guid; }
        }

        #endregion

    }


    /// <summary>
    /// A value type, so both default and the parameterless new used by the connection code give all
    /// six flags false. Each copy is independent of the one it came from.
    /// </summary>
    public struct MediaChannelBlockSettings
    {
        private bool _BlockAudio;
        private bool _BlockDatabase;
        private bool _BlockLive;
        private bool _BlockTelecontrol;
        private bool _BlockMotionPrivacy;
        private bool _BlockClientPrivacyZones;

        public MediaChannelBlockSettings(bool blockAudio, bool blockDatabase, bool blockLive, bool blockTelecontrol, bool blockMotionPrivacy, bool blockClientPrivacyZones)
        {
            _BlockAudio = blockAudio;
            _BlockDatabase = blockDatabase;
            _BlockLive = blockLive;
            _BlockTelecontrol = blockTelecontrol;
            _BlockMotionPrivacy = blockMotionPrivacy;
            _BlockClientPrivacyZones = blockClientPrivacyZones;
        }

        public bool BlockAudio
        {
            get{ return _BlockAudio;}
        }

        public bool BlockDatabase
        {
            get{ return _BlockDatabase;}
        }

        public bool BlockLive
        {
            get{ return _BlockLive;}
        }

        public bool BlockTelecontrol
        {
            get{ return _BlockTelecontrol;}
        }

        public bool BlockMotionPrivacy
        {
            get{ return _BlockMotionPrivacy;}
        }

        public bool BlockClientPrivacyZones
        {
            get { return _BlockClientPrivacyZones; }
        }
    }

	// a small class that stores data about one media channel
    public class MediaChannelDescriptor : SetupDescriptorBase
	{
        #region members

        private MediaChannelBlockSettings m_BlockSettings;
        private String m_CPSettings;
        private String m_ADPZSettings;
        private bool m_IsPTZ;

        #endregion

        #region ctors and dtors


		// new channel
        public MediaChannelDescriptor( Guid initGUID,long initMediaChannelID, long initGlobalNumber, 
                                        String initName, String initDescription )
			: this(initGUID, initMediaChannelID, initGlobalNumber, initName, initDescription, new MediaChannelBlockSettings(), null, null, false) { }

        /// <summary>
        /// Leaves the ADPZ settings null and the PTZ flag false.
        /// </summary>
        public MediaChannelDescriptor(Guid initGUID, long initMediaChannelID, long initGlobalNumber,
                                       String initName, String initDescription,
                                        MediaChannelBlockSettings blockSettings, String cpSettings)
            : this(initGUID, initMediaChannelID, initGlobalNumber, initName, initDescription, blockSettings, cpSettings, null, false) {}

        /// <summary>
        /// isPTZ is optional, so callers that leave it out get false.
        /// </summary>
        public MediaChannelDescriptor(Guid initGUID,long initMediaChannelID, long initGlobalNumber, 
                                        String initName, String initDescription, 
                                        MediaChannelBlockSettings blockSettings, String cpSettings, String adpzSettings, bool isPTZ = false )
            : base(initGUID, initMediaChannelID, initGlobalNumber, initName, initDescription)
		{
            m_BlockSettings = blockSettings;
            m_CPSettings = cpSettings;
            m_ADPZSettings = adpzSettings;
            m_IsPTZ = isPTZ;
		}

        /// <summary>
        /// The block settings struct is copied by value and the string references are shared.
        /// Neither can be changed through a descriptor.
        /// </summary>
        public MediaChannelDescriptor(MediaChannelDescriptor old)
            : base(old.ID, old.LocalID, old.GlobalNumber, old.Name, old.Desc)
        {
            this.m_BlockSettings = old.BlockSettings;
            this.m_CPSettings = old.CPSettings;
            this.m_ADPZSettings = old.m_ADPZSettings;
            this.m_IsPTZ = old.m_IsPTZ;

        }
        #endregion
        #region properties

        public MediaChannelBlockSettings BlockSettings
        {
            get { return m_BlockSettings; }
        }

        public String CPSettings
        {
            get { return m_CPSettings; }
        }

        public String ADPZSettings
        {
            get { return m_ADPZSettings; }
        }

        /// <summary>
        /// Another name for the base LocalID, which is the media channel ID given at construction.
        /// </summary>
        public long MediaChannelID
        {
            get { return LocalID; }

        }

        public bool IsPTZ
        {
            get { return m_IsPTZ; }
        }

        #endregion

	}


	// a small class that stores data about one configured event
	public class ConfiguredEventDescriptor : SetupDescriptorBase
	{
		/// <summary>
		/// Parameter order differs from the base: description comes before name here, and the
		/// global number is fixed at zero.
		/// </summary>
		public ConfiguredEventDescriptor( Guid initGUID,long initEventTypeID, String initDescription, String initName)
            :base(initGUID, initEventTypeID, 0, initName, initDescription)
		{}

        /// <summary>
        /// Another name for the base LocalID, holding the event type ID given at construction.
        /// </summary>
        public long EventTypeID
        {
            get { return LocalID; }
        }

    }

}
