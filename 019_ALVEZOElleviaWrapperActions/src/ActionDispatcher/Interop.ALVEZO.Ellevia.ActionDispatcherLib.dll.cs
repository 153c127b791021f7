namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher {
    
    
    #pragma warning disable 108
    /// <summary>
    /// Carries five values of a VCA object-count action: channel, analysis type, trigger name,
    /// count text and object text. They are copied once in the constructor. The two info strings
    /// are not parsed or checked here and are passed on exactly as the action held them, null or
    /// empty included.
    /// </summary>
    public class GCore_Action_VCAObjectCountEventArgs : System.EventArgs {
        
        /// <summary>
        /// Backing field for aChannel. The constructor writes it through the aChannel setter rather
        /// than directly, so any logic later added to that setter would also run during
        /// construction.
        /// </summary>
        private ElleviaMediaChannelID channel;
        
        private ElleviaVCAType type;
        
        private string triggerName;
        
        private string countInfo;
        
        private string objectInfo;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCAObjectCountEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAObjectCount initAction) {
            // Copies the action in declaration order. If initAction is null, this first read
            // throws a NullReferenceException before any field is set, so the caller never
            // receives a half-filled instance.
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aTriggerName = initAction.aTriggerName;
            this.aCountInfo = initAction.aCountInfo;
            // This is the last value copied. Every later read of the properties comes from these
            // fields and never goes back to initAction, so the action can be discarded once the
            // constructor returns.
            this.aObjectInfo = initAction.aObjectInfo;
        }
        
        /// <summary>
        /// Private, so code outside the class cannot obtain an instance without going through the
        /// copying constructor above. If it were used, every field would keep its type default:
        /// null for the strings and the default value of the enum and channel types.
        /// </summary>
        private GCore_Action_VCAObjectCountEventArgs() {
        }
        
        /// <summary>Kanal (ID/Digit), auf den die Aktion gemappt wurde</summary>
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>Analysetyp der die Aktion gesendet hat</summary>
        public ElleviaVCAType aType {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }
        
        /// <summary>
        ///Mapping einer Aktion auf einen Alarm im Alarmmanager (Auto-
        ///Alarm) und Ausgabe des Ausloesenden Triggers</summary>
        public string aTriggerName {
            // Returns the string reference captured at construction. Strings are immutable, so
            // reassigning aTriggerName on the action afterwards does not change what this getter
            // returns.
            get {
                return this.triggerName;
            }
            set {
                this.triggerName = value;
            }
        }
        
        /// <summary>
        /// Has no range or format check. An empty string, a null or any text the action carried is
        /// stored and returned unchanged, and handlers must interpret it themselves.
        /// </summary>
        public string aCountInfo {
            get {
                return this.countInfo;
            }
            set {
                this.countInfo = value;
            }
        }
        
        /// <summary>
        /// Same storage rule as aCountInfo: whatever string is assigned, null included, is kept as
        /// is, and a handler may overwrite it through the public setter.
        /// </summary>
        public string aObjectInfo {
            get {
                return this.objectInfo;
            }
            set {
                this.objectInfo = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries channel, sensor kind and armed flag of a set-armed action from the VideoActions
    /// namespace. Its members match those of the status-answer class below, but both classes derive
    /// directly from System.EventArgs and are unrelated to each other, so a handler typed for one
    /// cannot receive the other.
    /// </summary>
    public class GCore_Action_VCASetArmedEventArgs : System.EventArgs {
        
        /// <summary>
        /// Backing field for aChannel. Like every field in these classes, it is written only
        /// through its property, both in the constructor and by any later caller.
        /// </summary>
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSensorKind sensorType;
        
        private bool armed;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCASetArmedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VCASetArmed initAction) {
            // Copies channel, sensor kind and flag from the set-armed action. A null initAction
            // throws on this first member access, so no instance is returned in that case.
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            this.aArmed = initAction.aArmed;
        }
        
        /// <summary>
        /// Private and empty, which forces construction through the action-copying constructor.
        /// Used on its own, it would leave armed at false and the other two fields at their
        /// defaults.
        /// </summary>
        private GCore_Action_VCASetArmedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSensorKind aSensorType {
            get {
                return this.sensorType;
            }
            set {
                this.sensorType = value;
            }
        }
        
        public bool aArmed {
            // Declares the getter's return value as a one-byte unmanaged boolean for interop
            // consumers. Managed code reading aArmed sees an ordinary bool, and the stored value
            // is exactly the one copied from the action.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.armed;
            }
            // Declares the same one-byte form for the setter's incoming value, so reads and writes
            // use one matching layout when crossing into unmanaged code.
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.armed = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries the reply to a VCA status request: the channel and sensor kind that were asked
    /// about, plus the armed state. Its layout is the same as the set-armed class, but the source
    /// action type is a different one from VideoActions.
    /// </summary>
    public class GCore_Action_VCAStatusAnswerEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSensorKind sensorType;
        
        private bool armed;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCAStatusAnswerEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VCAStatusAnswer initAction) {
            // Copies the three values in the same order as the set-armed constructor. The armed
            // flag is the last value read, so a null action fails before anything is stored.
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            this.aArmed = initAction.aArmed;
        }
        
        /// <summary>
        /// Private, so the armed flag can only come from a status-answer action or from a later
        /// write through the public setter.
        /// </summary>
        private GCore_Action_VCAStatusAnswerEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSensorKind aSensorType {
            get {
                return this.sensorType;
            }
            set {
                this.sensorType = value;
            }
        }
        
        public bool aArmed {
            // Marks the armed flag as a one-byte boolean for unmanaged callers. This attribute and
            // the one on the setter below need to stay consistent if the marshalling of either
            // accessor is changed.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.armed;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.armed = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the channel and sensor kind of a status request. Unlike the answer and
    /// set-armed classes, it has no armed flag, because the request itself holds no state to
    /// report.
    /// </summary>
    public class GCore_Action_VCAStatusRequestEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSensorKind sensorType;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCAStatusRequestEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VCAStatusRequest initAction) {
            // Copies the two values from the status-request action. A null initAction throws here
            // before any field is set.
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
        }
        
        /// <summary>
        /// Private, so each request instance is built from an action and is never left empty by
        /// outside code.
        /// </summary>
        private GCore_Action_VCAStatusRequestEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSensorKind aSensorType {
            get {
                return this.sensorType;
            }
            set {
                this.sensorType = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a stopped-vehicle VCA action: channel, analysis type, trigger name and object text.
    /// It has the same fields as the object-count class minus the count text.
    /// </summary>
    public class GCore_Action_VCAStoppedVehicleEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVCAType type;
        
        private string triggerName;
        
        private string objectInfo;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCAStoppedVehicleEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAStoppedVehicle initAction) {
            // Copies four values in declaration order. If initAction is null, nothing is stored
            // and the constructor throws on this line.
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aTriggerName = initAction.aTriggerName;
            this.aObjectInfo = initAction.aObjectInfo;
        }
        
        /// <summary>
        /// Private, so instances always start from a stopped-vehicle action's values rather than
        /// from nulls and defaults.
        /// </summary>
        private GCore_Action_VCAStoppedVehicleEventArgs() {
        }
        
        /// <summary>Kanal (ID/Digit), auf den die Aktion gemappt wurde</summary>
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>Analysetyp der die Aktion gesendet hat</summary>
        public ElleviaVCAType aType {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }
        
        /// <summary>
        ///Mapping einer Aktion auf einen Alarm im Alarmmanager (Auto-
        ///Alarm) und Ausgabe des Ausloesenden Triggers</summary>
        public string aTriggerName {
            // Returns the trigger name captured from the action, or a value written later through
            // the setter. No normalisation or trimming is applied.
            get {
                return this.triggerName;
            }
            set {
                this.triggerName = value;
            }
        }
        
        /// <summary>Objekt ID</summary>
        public string aObjectInfo {
            get {
                return this.objectInfo;
            }
            set {
                this.objectInfo = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a wrong-direction VCA action. Its members and the order in which they are copied are
    /// the same as in the stopped-vehicle class, but it takes a different action type and is a
    /// separate class, so handlers tell the two events apart by type.
    /// </summary>
    public class GCore_Action_VCAWrongDirectionEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVCAType type;
        
        private string triggerName;
        
        private string objectInfo;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCAWrongDirectionEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_VCAWrongDirection initAction) {
            // Reads each of the four properties from the wrong-direction action once. Later
            // changes to the action's strings do not reach this instance.
            this.aChannel = initAction.aChannel;
            this.aType = initAction.aType;
            this.aTriggerName = initAction.aTriggerName;
            this.aObjectInfo = initAction.aObjectInfo;
        }
        
        /// <summary>
        /// Private, so the class cannot be created without an action to copy from.
        /// </summary>
        private GCore_Action_VCAWrongDirectionEventArgs() {
        }
        
        /// <summary>Kanal (ID/Digit), auf den die Aktion gemappt wurde</summary>
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>Analysetyp der die Aktion gesendet hat</summary>
        public ElleviaVCAType aType {
            get {
                return this.type;
            }
            set {
                this.type = value;
            }
        }
        
        /// <summary>
        ///Mapping einer Aktion auf einen Alarm im Alarmmanager (Auto-
        ///Alarm) und Ausgabe des Ausloesenden Triggers</summary>
        public string aTriggerName {
            get {
                return this.triggerName;
            }
            set {
                this.triggerName = value;
            }
        }
        
        /// <summary>Objekt ID</summary>
        public string aObjectInfo {
            // Returns the object text exactly as stored, which may be null if the action carried
            // null.
            get {
                return this.objectInfo;
            }
            set {
                this.objectInfo = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a viewer command that selects a map by its name. The viewer is identified by the
    /// same ElleviaMediaChannelID type that other classes use for a channel, and the map is given
    /// as a plain string that is not checked here.
    /// </summary>
    public class GCore_Action_VCChangeMapByNameEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private string map;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCChangeMapByNameEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCChangeMapByName initAction) {
            // Copies viewer and map name from the ViewerActions action. A null initAction throws
            // on this read, before any field is set.
            this.aViewer = initAction.aViewer;
            this.aMap = initAction.aMap;
        }
        
        /// <summary>
        /// Private, so a map-change argument always starts out holding the action's viewer and map
        /// name.
        /// </summary>
        private GCore_Action_VCChangeMapByNameEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        /// <summary>
        /// Returns the stored map name. Matching that name against real maps, and deciding what to
        /// do when there is no match, happens outside this class.
        /// </summary>
        public string aMap {
            get {
                return this.map;
            }
            set {
                this.map = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a viewer command that changes the scene by its name. Its members are the same as in
    /// the clear-scene class below; only the type of the source action differs.
    /// </summary>
    public class GCore_Action_VCChangeSceneByNameEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private string scene;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCChangeSceneByNameEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCChangeSceneByName initAction) {
            // Copies viewer and scene name. These two assignments are the whole of the
            // construction.
            this.aViewer = initAction.aViewer;
            this.aScene = initAction.aScene;
        }
        
        /// <summary>
        /// Private, so outside code can only build the class from a change-scene action.
        /// </summary>
        private GCore_Action_VCChangeSceneByNameEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public string aScene {
            get {
                return this.scene;
            }
            set {
                this.scene = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a viewer command that clears a scene given by name. A handler must tell it apart
    /// from the change-scene arguments by class type, because the properties are identical.
    /// </summary>
    public class GCore_Action_VCClearSceneByNameEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private string scene;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCClearSceneByNameEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCClearSceneByName initAction) {
            // Copies viewer and scene name from the clear-scene action. A null action throws here.
            this.aViewer = initAction.aViewer;
            this.aScene = initAction.aScene;
        }
        
        /// <summary>
        /// Private, so instances are always filled from a clear-scene action.
        /// </summary>
        private GCore_Action_VCClearSceneByNameEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public string aScene {
            get {
                return this.scene;
            }
            set {
                this.scene = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries two independent flags for a viewer: full mode and whether a sensitive area is
    /// enabled. Each flag is copied as is, so any of the four combinations can be passed on.
    /// </summary>
    public class GCore_Action_VCFullModeEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private bool fullMode;
        
        private bool sensitiveAreaEnabled;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCFullModeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCFullMode initAction) {
            // Copies the viewer first and then the two flags, each through its own setter with its
            // marshalling attributes.
            this.aViewer = initAction.aViewer;
            this.aFullMode = initAction.aFullMode;
            this.aSensitiveAreaEnabled = initAction.aSensitiveAreaEnabled;
        }
        
        /// <summary>
        /// Private. If it were used, both flags would stay false.
        /// </summary>
        private GCore_Action_VCFullModeEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public bool aFullMode {
            // Marks aFullMode as a one-byte boolean across interop. The setter below carries the
            // matching attribute.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.fullMode;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.fullMode = value;
            }
        }
        
        public bool aSensitiveAreaEnabled {
            // Uses the same one-byte marshalling as aFullMode. The two flags are stored in
            // separate fields and never influence each other.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.sensitiveAreaEnabled;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.sensitiveAreaEnabled = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a map-changed notification. Its source action comes from ViewerNotificationActions,
    /// while the map command above comes from ViewerActions. The two classes have the same members,
    /// so only the type shows whether a change was requested or reported.
    /// </summary>
    public class GCore_Action_VCMapChangedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private string map;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCMapChangedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_VCMapChanged initAction) {
            // Copies viewer and map name from the notification action. A null action throws before
            // any field is written.
            this.aViewer = initAction.aViewer;
            this.aMap = initAction.aMap;
        }
        
        /// <summary>
        /// Private, so notification arguments are always built from a notification action.
        /// </summary>
        private GCore_Action_VCMapChangedEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public string aMap {
            get {
                return this.map;
            }
            set {
                this.map = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a scene-changed notification from ViewerNotificationActions. Its members match the
    /// change-scene command class, but the two types are unrelated.
    /// </summary>
    public class GCore_Action_VCSceneChangedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private string scene;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCSceneChangedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_VCSceneChanged initAction) {
            // Copies viewer and scene name. No check is made that the scene name is non-empty.
            this.aViewer = initAction.aViewer;
            this.aScene = initAction.aScene;
        }
        
        /// <summary>
        /// Private, so the scene name always starts as the value the notification action carried.
        /// </summary>
        private GCore_Action_VCSceneChangedEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public string aScene {
            get {
                return this.scene;
            }
            set {
                this.scene = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries an audio level for a viewer as a plain int. Neither the constructor nor the setter
    /// limits the range, so negative or very large values pass through unchanged.
    /// </summary>
    public class GCore_Action_VCSetAudioLevelEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private int audioLevel;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCSetAudioLevelEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCSetAudioLevel initAction) {
            // Copies the viewer and the level. The level is stored exactly as read, with no
            // clamping.
            this.aViewer = initAction.aViewer;
            this.aAudioLevel = initAction.aAudioLevel;
        }
        
        /// <summary>
        /// Private. If it were used, the audio level would stay 0.
        /// </summary>
        private GCore_Action_VCSetAudioLevelEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        /// <summary>
        /// Returns the stored level. Any limits on valid levels have to be enforced by whatever
        /// consumes this value.
        /// </summary>
        public int aAudioLevel {
            get {
                return this.audioLevel;
            }
            set {
                this.audioLevel = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a single show-or-hide flag for a viewer's text.
    /// </summary>
    public class GCore_Action_VCShowViewerTextEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private bool showText;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCShowViewerTextEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCShowViewerText initAction) {
            // Copies viewer and flag from the ViewerActions action. A null initAction throws on
            // this line.
            this.aViewer = initAction.aViewer;
            this.aShowText = initAction.aShowText;
        }
        
        /// <summary>
        /// Private, so the flag can come only from an action or from a later write through the
        /// setter.
        /// </summary>
        private GCore_Action_VCShowViewerTextEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public bool aShowText {
            // Marks aShowText as a one-byte boolean when it crosses into unmanaged code.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.showText;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.showText = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a single stretch-mode flag for a viewer, with the same layout as the show-text
    /// class.
    /// </summary>
    public class GCore_Action_VCStretchModeEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        private bool stretchMode;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VCStretchModeEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_VCStretchMode initAction) {
            // Copies viewer and flag. These are the only two values this class holds.
            this.aViewer = initAction.aViewer;
            this.aStretchMode = initAction.aStretchMode;
        }
        
        /// <summary>
        /// Private, so construction always goes through the stretch-mode action.
        /// </summary>
        private GCore_Action_VCStretchModeEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
        
        public bool aStretchMode {
            // Marks aStretchMode as a one-byte boolean for interop, matching the other boolean
            // properties in this namespace.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get {
                return this.stretchMode;
            }
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            set {
                this.stretchMode = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a GPS/LPS vehicle-moving report with fourteen values: area, vehicle, custom text,
    /// trip, course, altitude, distance, position, speed, time, delay, custom number and status.
    /// All of them are copied one for one, with no unit conversion or rounding.
    /// </summary>
    public class GCore_Action_VehicleMovingEventArgs : System.EventArgs {
        
        private string area;
        
        private string vehicleID;
        
        private string customString;
        
        private string tripID;
        
        /// <summary>
        /// Course is held as an int, while the trip is held as a string, so the two identifiers are
        /// not interchangeable.
        /// </summary>
        private int courseID;
        
        private int altitude;
        
        private int distance;
        
        /// <summary>
        /// Latitude and longitude are doubles and are stored unchanged. No range check rejects
        /// out-of-range coordinates, NaN or infinity.
        /// </summary>
        private double latitude;
        
        private double longitude;
        
        private int speed;
        
        /// <summary>
        /// The timestamp keeps its offset from UTC, because DateTimeOffset carries that offset
        /// together with the clock value.
        /// </summary>
        private System.DateTimeOffset time;
        
        private long delay;
        
        private long customID;
        
        private ElleviaVehicleStatus status;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VehicleMovingEventArgs(ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions.GCore_Action_VehicleMoving initAction) {
            // Copies all fourteen values in declaration order. If initAction is null, this first
            // read throws and nothing is stored.
            this.aArea = initAction.aArea;
            this.aVehicleID = initAction.aVehicleID;
            this.aCustomString = initAction.aCustomString;
            this.aTripID = initAction.aTripID;
            this.aCourseID = initAction.aCourseID;
            this.aAltitude = initAction.aAltitude;
            this.aDistance = initAction.aDistance;
            this.aLatitude = initAction.aLatitude;
            this.aLongitude = initAction.aLongitude;
            this.aSpeed = initAction.aSpeed;
            // Reads the time into a local before assigning it. DateTimeOffset is a value type, so
            // the instance holds its own copy, and later changes to the action's time do not
            // affect it.
            System.DateTimeOffset timeValue = initAction.aTime;
            this.aTime = timeValue;
            this.aDelay = initAction.aDelay;
            this.aCustomID = initAction.aCustomID;
            // The status is copied last. After this line the instance no longer depends on the
            // action object.
            this.aStatus = initAction.aStatus;
        }
        
        /// <summary>
        /// Private. If it were used, the numbers would stay 0, the strings null and the time would
        /// be DateTimeOffset's default.
        /// </summary>
        private GCore_Action_VehicleMovingEventArgs() {
        }
        
        public string aArea {
            get {
                return this.area;
            }
            set {
                this.area = value;
            }
        }
        
        public string aVehicleID {
            get {
                return this.vehicleID;
            }
            set {
                this.vehicleID = value;
            }
        }
        
        public string aCustomString {
            get {
                return this.customString;
            }
            set {
                this.customString = value;
            }
        }
        
        public string aTripID {
            get {
                return this.tripID;
            }
            set {
                this.tripID = value;
            }
        }
        
        public int aCourseID {
            get {
                return this.courseID;
            }
            set {
                this.courseID = value;
            }
        }
        
        public int aAltitude {
            get {
                return this.altitude;
            }
            set {
                this.altitude = value;
            }
        }
        
        public int aDistance {
            get {
                return this.distance;
            }
            set {
                this.distance = value;
            }
        }
        
        public double aLatitude {
            get {
                return this.latitude;
            }
            set {
                this.latitude = value;
            }
        }
        
        public double aLongitude {
            get {
                return this.longitude;
            }
            set {
                this.longitude = value;
            }
        }
        
        public int aSpeed {
            get {
                return this.speed;
            }
            set {
                this.speed = value;
            }
        }
        
        public System.DateTimeOffset aTime {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
        
        public long aDelay {
            get {
                return this.delay;
            }
            set {
                this.delay = value;
            }
        }
        
        public long aCustomID {
            get {
                return this.customID;
            }
            set {
                this.customID = value;
            }
        }
        
        public ElleviaVehicleStatus aStatus {
            get {
                return this.status;
            }
            set {
                this.status = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a vehicle-stop report. It has eleven values: a stop name takes the place of the
    /// area, and there is no distance, speed or status. A handler that processes both reports
    /// cannot read those three properties from this class.
    /// </summary>
    public class GCore_Action_VehicleStopEventArgs : System.EventArgs {
        
        private string stop;
        
        private string vehicleID;
        
        private string customString;
        
        private string tripID;
        
        private int courseID;
        
        private int altitude;
        
        private double latitude;
        
        private double longitude;
        
        private System.DateTimeOffset time;
        
        private long delay;
        
        private long customID;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VehicleStopEventArgs(ALVEZO.Ellevia.Wrapper.Actions.GPSLPSActions.GCore_Action_VehicleStop initAction) {
            // Copies the eleven values in declaration order, starting with the stop name. A null
            // action throws on this line.
            this.aStop = initAction.aStop;
            this.aVehicleID = initAction.aVehicleID;
            this.aCustomString = initAction.aCustomString;
            this.aTripID = initAction.aTripID;
            this.aCourseID = initAction.aCourseID;
            this.aAltitude = initAction.aAltitude;
            this.aLatitude = initAction.aLatitude;
            this.aLongitude = initAction.aLongitude;
            // Same pattern as the moving report: the DateTimeOffset is copied through a local, so
            // the instance holds an independent value.
            System.DateTimeOffset timeValue = initAction.aTime;
            this.aTime = timeValue;
            this.aDelay = initAction.aDelay;
            this.aCustomID = initAction.aCustomID;
        }
        
        /// <summary>
        /// Private, so a stop report is always filled from a stop action.
        /// </summary>
        private GCore_Action_VehicleStopEventArgs() {
        }
        
        public string aStop {
            get {
                return this.stop;
            }
            set {
                this.stop = value;
            }
        }
        
        public string aVehicleID {
            get {
                return this.vehicleID;
            }
            set {
                this.vehicleID = value;
            }
        }
        
        public string aCustomString {
            get {
                return this.customString;
            }
            set {
                this.customString = value;
            }
        }
        
        public string aTripID {
            get {
                return this.tripID;
            }
            set {
                this.tripID = value;
            }
        }
        
        public int aCourseID {
            get {
                return this.courseID;
            }
            set {
                this.courseID = value;
            }
        }
        
        public int aAltitude {
            get {
                return this.altitude;
            }
            set {
                this.altitude = value;
            }
        }
        
        public double aLatitude {
            get {
                return this.latitude;
            }
            set {
                this.latitude = value;
            }
        }
        
        public double aLongitude {
            get {
                return this.longitude;
            }
            set {
                this.longitude = value;
            }
        }
        
        public System.DateTimeOffset aTime {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
        
        public long aDelay {
            get {
                return this.delay;
            }
            set {
                this.delay = value;
            }
        }
        
        public long aCustomID {
            get {
                return this.customID;
            }
            set {
                this.customID = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the channel for a contrast-detected event from VideoActions.
    /// </summary>
    public class GCore_Action_VideoContrastDetectedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoContrastDetectedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoContrastDetected initAction) {
            // Its single assignment is the whole of the constructor's work. A null initAction
            // throws here.
            this.aChannel = initAction.aChannel;
        }
        
        private GCore_Action_VideoContrastDetectedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the channel for a contrast-failed event. It is separate from the
    /// contrast-detected class, so its event type alone tells the two states apart.
    /// </summary>
    public class GCore_Action_VideoContrastFailedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoContrastFailedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoContrastFailed initAction) {
            // Copies the channel from the contrast-failed action.
            this.aChannel = initAction.aChannel;
        }
        
        private GCore_Action_VideoContrastFailedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries the channel and the time at which video was reported interrupted.
    /// </summary>
    public class GCore_Action_VideoInterruptedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private System.DateTimeOffset time;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoInterruptedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoInterrupted initAction) {
            this.aChannel = initAction.aChannel;
            // Copies the timestamp into a local and then into the instance. Since it is a value
            // type, the copy keeps its offset and is not affected by the action afterwards.
            System.DateTimeOffset timeValue = initAction.aTime;
            this.aTime = timeValue;
        }
        
        private GCore_Action_VideoInterruptedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public System.DateTimeOffset aTime {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a video-restored event: the channel, a timestamp and an integer gap. The gap is not
    /// compared with the interrupted event's time here, so nothing links the two events in this
    /// class.
    /// </summary>
    public class GCore_Action_VideoRestoredEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private System.DateTimeOffset time;
        
        private int gap;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoRestoredEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoRestored initAction) {
            this.aChannel = initAction.aChannel;
            System.DateTimeOffset timeValue = initAction.aTime;
            this.aTime = timeValue;
            // The gap is copied as a plain int, with no check that it is positive.
            this.aGap = initAction.aGap;
        }
        
        private GCore_Action_VideoRestoredEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public System.DateTimeOffset aTime {
            get {
                return this.time;
            }
            set {
                this.time = value;
            }
        }
        
        public int aGap {
            get {
                return this.gap;
            }
            set {
                this.gap = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a video-result action made of numbered slots: four longs, four ints, two timestamps,
    /// two doubles, six strings, a channel and an array of result data. What each slot means is not
    /// fixed by this class, which only moves the values.
    /// </summary>
    public class GCore_Action_VideoResultEventArgs : System.EventArgs {
        
        private long int64FieldA;
        
        private long int64FieldB;
        
        private long int64FieldC;
        
        private long int64FieldD;
        
        private int int32FieldA;
        
        private int int32FieldB;
        
        private int int32FieldC;
        
        private int int32FieldD;
        
        private System.DateTimeOffset dateFieldA;
        
        private System.DateTimeOffset dateFieldB;
        
        private double doubleFieldA;
        
        private double doubleFieldB;
        
        private string stringFieldA;
        
        private string stringFieldB;
        
        private string stringFieldC;
        
        private string stringFieldD;
        
        private string stringFieldE;
        
        private string stringFieldF;
        
        private ElleviaMediaChannelID channel;
        
        /// <summary>
        /// Holds the array reference assigned through aResultDataSet. It may be null if the
        /// action's getter returned null.
        /// </summary>
        private ElleviaVideoResultData[] resultDataSet;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoResultEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoResult initAction) {
            // Copies the slot values in groups: the longs, then the ints, dates, doubles, strings,
            // the channel and finally the array. A null initAction throws on this first read.
            this.aInt64FieldA = initAction.aInt64FieldA;
            this.aInt64FieldB = initAction.aInt64FieldB;
            this.aInt64FieldC = initAction.aInt64FieldC;
            this.aInt64FieldD = initAction.aInt64FieldD;
            this.aInt32FieldA = initAction.aInt32FieldA;
            this.aInt32FieldB = initAction.aInt32FieldB;
            this.aInt32FieldC = initAction.aInt32FieldC;
            this.aInt32FieldD = initAction.aInt32FieldD;
            // dateB is declared first but assigned only after dateA, so aDateFieldA is still set
            // before aDateFieldB. Both locals hold value copies of the timestamps.
            System.DateTimeOffset dateB;
            System.DateTimeOffset dateA = initAction.aDateFieldA;
            this.aDateFieldA = dateA;
            dateB = initAction.aDateFieldB;
            this.aDateFieldB = dateB;
            this.aDoubleFieldA = initAction.aDoubleFieldA;
            this.aDoubleFieldB = initAction.aDoubleFieldB;
            this.aStringFieldA = initAction.aStringFieldA;
            this.aStringFieldB = initAction.aStringFieldB;
            this.aStringFieldC = initAction.aStringFieldC;
            this.aStringFieldD = initAction.aStringFieldD;
            this.aStringFieldE = initAction.aStringFieldE;
            this.aStringFieldF = initAction.aStringFieldF;
            this.aChannel = initAction.aChannel;
            // Stores the array reference returned by the action's getter and does not copy the
            // elements itself. Element changes made through either reference are visible through
            // the other.
            this.aResultDataSet = initAction.aResultDataSet;
        }
        
        /// <summary>
        /// Private. If it were used, every slot would stay at its default: 0, null or
        /// DateTimeOffset's default.
        /// </summary>
        private GCore_Action_VideoResultEventArgs() {
        }
        
        public long aInt64FieldA {
            get {
                return this.int64FieldA;
            }
            set {
                this.int64FieldA = value;
            }
        }
        
        public long aInt64FieldB {
            get {
                return this.int64FieldB;
            }
            set {
                this.int64FieldB = value;
            }
        }
        
        public long aInt64FieldC {
            get {
                return this.int64FieldC;
            }
            set {
                this.int64FieldC = value;
            }
        }
        
        public long aInt64FieldD {
            get {
                return this.int64FieldD;
            }
            set {
                this.int64FieldD = value;
            }
        }
        
        public int aInt32FieldA {
            get {
                return this.int32FieldA;
            }
            set {
                this.int32FieldA = value;
            }
        }
        
        public int aInt32FieldB {
            get {
                return this.int32FieldB;
            }
            set {
                this.int32FieldB = value;
            }
        }
        
        public int aInt32FieldC {
            get {
                return this.int32FieldC;
            }
            set {
                this.int32FieldC = value;
            }
        }
        
        public int aInt32FieldD {
            get {
                return this.int32FieldD;
            }
            set {
                this.int32FieldD = value;
            }
        }
        
        public System.DateTimeOffset aDateFieldA {
            get {
                return this.dateFieldA;
            }
            set {
                this.dateFieldA = value;
            }
        }
        
        public System.DateTimeOffset aDateFieldB {
            get {
                return this.dateFieldB;
            }
            set {
                this.dateFieldB = value;
            }
        }
        
        public double aDoubleFieldA {
            get {
                return this.doubleFieldA;
            }
            set {
                this.doubleFieldA = value;
            }
        }
        
        public double aDoubleFieldB {
            get {
                return this.doubleFieldB;
            }
            set {
                this.doubleFieldB = value;
            }
        }
        
        public string aStringFieldA {
            get {
                return this.stringFieldA;
            }
            set {
                this.stringFieldA = value;
            }
        }
        
        public string aStringFieldB {
            get {
                return this.stringFieldB;
            }
            set {
                this.stringFieldB = value;
            }
        }
        
        public string aStringFieldC {
            get {
                return this.stringFieldC;
            }
            set {
                this.stringFieldC = value;
            }
        }
        
        public string aStringFieldD {
            get {
                return this.stringFieldD;
            }
            set {
                this.stringFieldD = value;
            }
        }
        
        public string aStringFieldE {
            get {
                return this.stringFieldE;
            }
            set {
                this.stringFieldE = value;
            }
        }
        
        public string aStringFieldF {
            get {
                return this.stringFieldF;
            }
            set {
                this.stringFieldF = value;
            }
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        /// <summary>
        /// Hands out the stored array reference directly, so a handler can change its elements or
        /// replace the whole array through the setter.
        /// </summary>
        public ElleviaVideoResultData[] aResultDataSet {
            get {
                return this.resultDataSet;
            }
            set {
                this.resultDataSet = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a brightness value for a channel and sensor kind. The int is passed on without any
    /// range check.
    /// </summary>
    public class GCore_Action_VideoSetImageBrightnessEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSensorKind sensorType;
        
        private int brightness;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoSetImageBrightnessEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSetImageBrightness initAction) {
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            // Copies the brightness last and unchanged, so values outside any expected scale are
            // kept.
            this.aBrightness = initAction.aBrightness;
        }
        
        private GCore_Action_VideoSetImageBrightnessEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSensorKind aSensorType {
            get {
                return this.sensorType;
            }
            set {
                this.sensorType = value;
            }
        }
        
        public int aBrightness {
            get {
                return this.brightness;
            }
            set {
                this.brightness = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a contrast value with the same layout as the brightness class: channel, sensor kind
    /// and an unchecked int.
    /// </summary>
    public class GCore_Action_VideoSetImageContrastEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSensorKind sensorType;
        
        private int contrast;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoSetImageContrastEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSetImageContrast initAction) {
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            // Copies the contrast value as read from the action.
            this.aContrast = initAction.aContrast;
        }
        
        private GCore_Action_VideoSetImageContrastEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSensorKind aSensorType {
            get {
                return this.sensorType;
            }
            set {
                this.sensorType = value;
            }
        }
        
        public int aContrast {
            get {
                return this.contrast;
            }
            set {
                this.contrast = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a saturation value, again as channel, sensor kind and an unchecked int.
    /// </summary>
    public class GCore_Action_VideoSetImageSaturationEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSensorKind sensorType;
        
        private int saturation;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoSetImageSaturationEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSetImageSaturation initAction) {
            this.aChannel = initAction.aChannel;
            this.aSensorType = initAction.aSensorType;
            // Copies the saturation value. The three image-setting classes take separate action
            // types, so handlers cannot mix them up.
            this.aSaturation = initAction.aSaturation;
        }
        
        private GCore_Action_VideoSetImageSaturationEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSensorKind aSensorType {
            get {
                return this.sensorType;
            }
            set {
                this.sensorType = value;
            }
        }
        
        public int aSaturation {
            get {
                return this.saturation;
            }
            set {
                this.saturation = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries a video-source change: the channel plus the signal norm, signal type and interlace
    /// type. Each is an enum value copied as is.
    /// </summary>
    public class GCore_Action_VideoSourceChangedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        private ElleviaVideoSignalNorm signalNorm;
        
        private ElleviaVideoSignalType signalType;
        
        private ElleviaVideoInterlaceType interlaceType;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoSourceChangedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSourceChanged initAction) {
            // Copies the four values in declaration order. Enum values that have no named member
            // are stored without complaint.
            this.aChannel = initAction.aChannel;
            this.aSignalNorm = initAction.aSignalNorm;
            this.aSignalType = initAction.aSignalType;
            this.aInterlaceType = initAction.aInterlaceType;
        }
        
        private GCore_Action_VideoSourceChangedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
        
        public ElleviaVideoSignalNorm aSignalNorm {
            get {
                return this.signalNorm;
            }
            set {
                this.signalNorm = value;
            }
        }
        
        public ElleviaVideoSignalType aSignalType {
            get {
                return this.signalType;
            }
            set {
                this.signalType = value;
            }
        }
        
        public ElleviaVideoInterlaceType aInterlaceType {
            get {
                return this.interlaceType;
            }
            set {
                this.interlaceType = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the channel for a sync-detected event.
    /// </summary>
    public class GCore_Action_VideoSyncDetectedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoSyncDetectedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSyncDetected initAction) {
            // Copies the channel. A null initAction throws on this line.
            this.aChannel = initAction.aChannel;
        }
        
        private GCore_Action_VideoSyncDetectedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the channel for a sync-failed event. Its event type is the counterpart of
    /// sync-detected.
    /// </summary>
    public class GCore_Action_VideoSyncFailedEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID channel;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_VideoSyncFailedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_VideoSyncFailed initAction) {
            // Copies the channel from the sync-failed action.
            this.aChannel = initAction.aChannel;
        }
        
        private GCore_Action_VideoSyncFailedEventArgs() {
        }
        
        public ElleviaMediaChannelID aChannel {
            get {
                return this.channel;
            }
            set {
                this.channel = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the viewer for a change-scene command. Unlike the by-name variant, it holds no
    /// scene string.
    /// </summary>
    public class GCore_Action_ViewerChangeSceneEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_ViewerChangeSceneEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerChangeScene initAction) {
            // Copies the viewer. This single assignment is the whole of the constructor.
            this.aViewer = initAction.aViewer;
        }
        
        private GCore_Action_ViewerChangeSceneEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
    }
    #pragma warning restore 108
    
    #pragma warning disable 108
    /// <summary>
    /// Carries only the viewer to be cleared. Unlike the clear-scene-by-name class, it names no
    /// scene.
    /// </summary>
    public class GCore_Action_ViewerClearEventArgs : System.EventArgs {
        
        private ElleviaMediaChannelID viewer;
        
        /// <summary>Hilfsklasse zur Kapselung der Argumente der generischen Ausl&#246;sung einer Aktion (event). </summary>
        public GCore_Action_ViewerClearEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerActions.GCore_Action_ViewerClear initAction) {
            // Copies the viewer from the ViewerActions action. A null initAction throws here
            // before the field is set.
            this.aViewer = initAction.aViewer;
        }
        
        private GCore_Action_ViewerClearEventArgs() {
        }
        
        public ElleviaMediaChannelID aViewer {
            get {
                return this.viewer;
            }
            set {
                this.viewer = value;
            }
        }
    }
    #pragma warning restore 108
}
