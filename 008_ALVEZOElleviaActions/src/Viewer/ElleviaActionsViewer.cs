/*
 * Wraps each viewer command in a typed class whose properties read and write named entries of the
 * inherited Parameters collection, so callers work with media channel IDs, booleans, integers,
 * strings, times and enums instead of raw entries. Every class has three constructors. The value
 * constructor passes the action name to the base and then assigns each argument through its
 * property setter. The parameterless constructor passes only the name, and the third hands an
 * existing IGCoreAction to the base. Each property keeps its value under a key spelled like the
 * property, a matching Exists method returns that entry's Exists result, and enum properties are
 * stored as their int value with a ParameterFlag naming the enum type.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ALVEZO.Ellevia.PLC.Enums;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Viewer {
	#region VCClearSceneByName
	/// <summary>
	/// Carries a viewer channel and a scene string under the action name VCClearSceneByName. Both
	/// constructors that pass a name use this same literal, so a rename must change both of them
	/// together.
	/// </summary>
	public class VCClearSceneByName : ElleviaAction {
		/// <summary>
		/// The base constructor runs before this body, so the setters below run afterwards. Because
		/// each assignment goes through a property and not a field, it becomes a write to a
		/// Parameters entry.
		/// </summary>
		public VCClearSceneByName(
			TPlcMediaChannelID Viewer,
			String Scene) : base("VCClearSceneByName") {
			this.Viewer = Viewer;
			this.Scene = Scene;
		}	// VCClearSceneByName
		/// <summary>
		/// Creates the named action without writing any parameter. Viewer and Scene are assigned
		/// later through their properties.
		/// </summary>
		public VCClearSceneByName() : base("VCClearSceneByName") {}
		/// <summary>
		/// Wraps an existing native action instead of naming a new one. The properties then read
		/// and write whatever entries that action's Parameters hold, so the Exists methods are the
		/// check for presence before a getter is relied on.
		/// </summary>
		public VCClearSceneByName(IGCoreAction nativeAction) : base(nativeAction) {}

		/// <summary>
		/// Returns Exists on the Viewer entry. Use it before reading Viewer when the instance came
		/// from the wrapping constructor and may not carry that entry.
		/// </summary>
		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// VCClearSceneByName::ViewerExists
		public TPlcMediaChannelID Viewer {
			// Converts the stored entry with AsMediaChannel on every read. The class has no fields
			// of its own, so a read always reflects the current Parameters content and never a
			// cached copy.
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// VCClearSceneByName::Viewer
		public bool SceneExists() {
			return Parameters["Scene"].Exists();
		}	// VCClearSceneByName::SceneExists
		public String Scene {
			// The string is passed through as given. Nothing here checks it for null or empty
			// before SetAsString stores it, or after AsString reads it.
			get { return Parameters["Scene"].AsString(); }
			set { Parameters["Scene"].SetAsString(value); }
		}	// VCClearSceneByName::Scene
	}	// VCClearSceneByName
	#endregion
	#region VCFullMode
	/// <summary>
	/// Carries a viewer channel plus two independent boolean switches, FullMode and
	/// SensitiveAreaEnabled, each under its own key.
	/// </summary>
	public class VCFullMode : ElleviaAction {
		public VCFullMode(
			TPlcMediaChannelID Viewer,
			bool FullMode,
			bool SensitiveAreaEnabled) : base("VCFullMode") {
			// The setters run in argument order: Viewer, then FullMode, then SensitiveAreaEnabled.
			// Each one writes a different key.
			this.Viewer = Viewer;
			this.FullMode = FullMode;
			this.SensitiveAreaEnabled = SensitiveAreaEnabled;
		}	// VCFullMode
		public VCFullMode() : base("VCFullMode") {}
		public VCFullMode(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// VCFullMode::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// VCFullMode::Viewer
		public bool FullModeExists() {
			return Parameters["FullMode"].Exists();
		}	// VCFullMode::FullModeExists
		public bool FullMode {
			// The getter returns a plain bool from AsBoolean. FullModeExists is the check for
			// whether a FullMode entry is present before a returned false is taken as a stored
			// value.
			get { return Parameters["FullMode"].AsBoolean(); }
			set { Parameters["FullMode"].SetAsBoolean(value); }
		}	// VCFullMode::FullMode
		public bool SensitiveAreaEnabledExists() {
			return Parameters["SensitiveAreaEnabled"].Exists();
		}	// VCFullMode::SensitiveAreaEnabledExists
		public bool SensitiveAreaEnabled {
			// SensitiveAreaEnabled is kept separately from FullMode, so setting one leaves the
			// other's entry as it was.
			get { return Parameters["SensitiveAreaEnabled"].AsBoolean(); }
			set { Parameters["SensitiveAreaEnabled"].SetAsBoolean(value); }
		}	// VCFullMode::SensitiveAreaEnabled
	}	// VCFullMode
	#endregion
	#region VCSetAudioLevel
	/// <summary>
	/// Carries a viewer channel and a 32-bit audio level under the action name VCSetAudioLevel.
	/// </summary>
	public class VCSetAudioLevel : ElleviaAction {
		public VCSetAudioLevel(
			TPlcMediaChannelID Viewer,
			int AudioLevel) : base("VCSetAudioLevel") {
			this.Viewer = Viewer;
			this.AudioLevel = AudioLevel;
		}	// VCSetAudioLevel
		public VCSetAudioLevel() : base("VCSetAudioLevel") {}
		public VCSetAudioLevel(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// VCSetAudioLevel::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// VCSetAudioLevel::Viewer
		public bool AudioLevelExists() {
			return Parameters["AudioLevel"].Exists();
		}	// VCSetAudioLevel::AudioLevelExists
		public int AudioLevel {
			// The value is stored with SetAsNumeric32Bit and read with AsNumeric32Bit. Any int,
			// including negative numbers, passes through this class unchecked, because no range is
			// enforced here.
			get { return Parameters["AudioLevel"].AsNumeric32Bit(); }
			set { Parameters["AudioLevel"].SetAsNumeric32Bit(value); }
		}	// VCSetAudioLevel::AudioLevel
	}	// VCSetAudioLevel
	#endregion
	#region VCShowViewerText
	/// <summary>
	/// Carries a viewer channel and one boolean, ShowText, under the action name VCShowViewerText.
	/// </summary>
	public class VCShowViewerText : ElleviaAction {
		public VCShowViewerText(
			TPlcMediaChannelID Viewer,
			bool ShowText) : base("VCShowViewerText") {
			this.Viewer = Viewer;
			this.ShowText = ShowText;
		}	// VCShowViewerText
		public VCShowViewerText() : base("VCShowViewerText") {}
		public VCShowViewerText(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// VCShowViewerText::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// VCShowViewerText::Viewer
		public bool ShowTextExists() {
			return Parameters["ShowText"].Exists();
		}	// VCShowViewerText::ShowTextExists
		public bool ShowText {
			// Same boolean pattern as the other switches. ShowTextExists returns the presence
			// check for the ShowText entry.
			get { return Parameters["ShowText"].AsBoolean(); }
			set { Parameters["ShowText"].SetAsBoolean(value); }
		}	// VCShowViewerText::ShowText
	}	// VCShowViewerText
	#endregion
	#region VCStretchMode
	/// <summary>
	/// Carries a viewer channel and one boolean, StretchMode, under the action name VCStretchMode.
	/// </summary>
	public class VCStretchMode : ElleviaAction {
		public VCStretchMode(
			TPlcMediaChannelID Viewer,
			bool StretchMode) : base("VCStretchMode") {
			this.Viewer = Viewer;
			this.StretchMode = StretchMode;
		}	// VCStretchMode
		public VCStretchMode() : base("VCStretchMode") {}
		public VCStretchMode(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// VCStretchMode::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// VCStretchMode::Viewer
		public bool StretchModeExists() {
			return Parameters["StretchMode"].Exists();
		}	// VCStretchMode::StretchModeExists
		public bool StretchMode {
			get { return Parameters["StretchMode"].AsBoolean(); }
			set { Parameters["StretchMode"].SetAsBoolean(value); }
		}	// VCStretchMode::StretchMode
	}	// VCStretchMode
	#endregion
	#region ViewerChangeScene
	/// <summary>
	/// Carries only a viewer channel. The value constructor therefore writes a single entry,
	/// Viewer.
	/// </summary>
	public class ViewerChangeScene : ElleviaAction {
		public ViewerChangeScene(
			TPlcMediaChannelID Viewer) : base("ViewerChangeScene") {
			this.Viewer = Viewer;
		}	// ViewerChangeScene
		public ViewerChangeScene() : base("ViewerChangeScene") {}
		public ViewerChangeScene(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerChangeScene::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerChangeScene::Viewer
	}	// ViewerChangeScene
	#endregion
	#region ViewerClear
	/// <summary>
	/// Carries only a viewer channel under the action name ViewerClear. The shape is the same as
	/// ViewerChangeScene; only the name passed to the base differs.
	/// </summary>
	public class ViewerClear : ElleviaAction {
		public ViewerClear(
			TPlcMediaChannelID Viewer) : base("ViewerClear") {
			this.Viewer = Viewer;
		}	// ViewerClear
		public ViewerClear() : base("ViewerClear") {}
		public ViewerClear(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerClear::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerClear::Viewer
	}	// ViewerClear
	#endregion
	#region ViewerClearScene
	/// <summary>
	/// Another viewer-only action. The string given to the base, ViewerClearScene, is what
	/// separates it from the other single-parameter classes.
	/// </summary>
	public class ViewerClearScene : ElleviaAction {
		public ViewerClearScene(
			TPlcMediaChannelID Viewer) : base("ViewerClearScene") {
			this.Viewer = Viewer;
		}	// ViewerClearScene
		public ViewerClearScene() : base("ViewerClearScene") {}
		public ViewerClearScene(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerClearScene::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerClearScene::Viewer
	}	// ViewerClearScene
	#endregion
	#region ViewerClearTextOutput
	/// <summary>
	/// Viewer-only action named ViewerClearTextOutput. It stores no text entry, unlike
	/// ViewerTextOutput.
	/// </summary>
	public class ViewerClearTextOutput : ElleviaAction {
		public ViewerClearTextOutput(
			TPlcMediaChannelID Viewer) : base("ViewerClearTextOutput") {
			this.Viewer = Viewer;
		}	// ViewerClearTextOutput
		public ViewerClearTextOutput() : base("ViewerClearTextOutput") {}
		public ViewerClearTextOutput(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerClearTextOutput::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerClearTextOutput::Viewer
	}	// ViewerClearTextOutput
	#endregion
	#region ViewerConnect
	/// <summary>
	/// Carries two media channel IDs and a PlcViewerPlayMode. Viewer and Channel share one type, so
	/// swapping the first two constructor arguments still compiles and silently stores each ID
	/// under the other key.
	/// </summary>
	public class ViewerConnect : ElleviaAction {
		public ViewerConnect(
			TPlcMediaChannelID Viewer,
			TPlcMediaChannelID Channel,
			PlcViewerPlayMode PlayMode) : base("ViewerConnect") {
			// Viewer and Channel are written through the same SetAsMediaChannel call, so only the
			// key name tells the two entries apart.
			this.Viewer = Viewer;
			this.Channel = Channel;
			this.PlayMode = PlayMode;
		}	// ViewerConnect
		public ViewerConnect() : base("ViewerConnect") {}
		public ViewerConnect(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerConnect::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerConnect::Viewer
		public bool ChannelExists() {
			return Parameters["Channel"].Exists();
		}	// ViewerConnect::ChannelExists
		public TPlcMediaChannelID Channel {
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}	// ViewerConnect::Channel
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerConnect::PlayModeExists
		public PlcViewerPlayMode PlayMode {
			// The getter casts the int returned by AsEnum back to PlcViewerPlayMode. A stored
			// number with no matching member still casts without error and yields an unnamed enum
			// value.
			get { return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); }
			// The enum is stored as its underlying int together with a flag naming its type. For
			// example, a member whose value is 2 is written as 2 with EnumPlcViewerPlayMode and
			// read back as 2 and cast again.
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
		}	// ViewerConnect::PlayMode
	}	// ViewerConnect
	#endregion
	#region ViewerConnectLive
	/// <summary>
	/// Carries a viewer and a source channel but no play mode, unlike ViewerConnect. Only two
	/// entries are written by the value constructor.
	/// </summary>
	public class ViewerConnectLive : ElleviaAction {
		public ViewerConnectLive(
			TPlcMediaChannelID Viewer,
			TPlcMediaChannelID Channel) : base("ViewerConnectLive") {
			// Same argument-order concern as ViewerConnect: both IDs share one type, so the
			// caller's order decides which key each lands under.
			this.Viewer = Viewer;
			this.Channel = Channel;
		}	// ViewerConnectLive
		public ViewerConnectLive() : base("ViewerConnectLive") {}
		public ViewerConnectLive(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerConnectLive::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerConnectLive::Viewer
		public bool ChannelExists() {
			return Parameters["Channel"].Exists();
		}	// ViewerConnectLive::ChannelExists
		public TPlcMediaChannelID Channel {
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}	// ViewerConnectLive::Channel
	}	// ViewerConnectLive
	#endregion
	#region ViewerExportPicture
	/// <summary>
	/// Carries a viewer channel and a file path string under the action name ViewerExportPicture.
	/// </summary>
	public class ViewerExportPicture : ElleviaAction {
		public ViewerExportPicture(
			TPlcMediaChannelID Viewer,
			String FilePath) : base("ViewerExportPicture") {
			this.Viewer = Viewer;
			this.FilePath = FilePath;
		}	// ViewerExportPicture
		public ViewerExportPicture() : base("ViewerExportPicture") {}
		public ViewerExportPicture(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerExportPicture::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerExportPicture::Viewer
		public bool FilePathExists() {
			return Parameters["FilePath"].Exists();
		}	// ViewerExportPicture::FilePathExists
		public String FilePath {
			get { return Parameters["FilePath"].AsString(); }
			// The path is stored exactly as passed. This class does not check it for null,
			// emptiness or existence on disk.
			set { Parameters["FilePath"].SetAsString(value); }
		}	// ViewerExportPicture::FilePath
	}	// ViewerExportPicture
	#endregion
	#region ViewerJumpByTime
	/// <summary>
	/// Carries a viewer, a channel, a PlcViewerPlayMode and a whole number of seconds. The value
	/// constructor writes all four entries in that order.
	/// </summary>
	public class ViewerJumpByTime : ElleviaAction {
		public ViewerJumpByTime(
			TPlcMediaChannelID Viewer,
			TPlcMediaChannelID Channel,
			PlcViewerPlayMode PlayMode,
			int TimeInSec) : base("ViewerJumpByTime") {
			this.Viewer = Viewer;
			this.Channel = Channel;
			this.PlayMode = PlayMode;
			this.TimeInSec = TimeInSec;
		}	// ViewerJumpByTime
		public ViewerJumpByTime() : base("ViewerJumpByTime") {}
		public ViewerJumpByTime(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerJumpByTime::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerJumpByTime::Viewer
		public bool ChannelExists() {
			return Parameters["Channel"].Exists();
		}	// ViewerJumpByTime::ChannelExists
		public TPlcMediaChannelID Channel {
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}	// ViewerJumpByTime::Channel
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerJumpByTime::PlayModeExists
		public PlcViewerPlayMode PlayMode {
			get { return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); }
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
		}	// ViewerJumpByTime::PlayMode
		public bool TimeInSecExists() {
			return Parameters["TimeInSec"].Exists();
		}	// ViewerJumpByTime::TimeInSecExists
		public int TimeInSec {
			// TimeInSec is a 32-bit int written with SetAsNumeric32Bit. No sign or range check
			// happens here, so, for example, -30 is stored as -30.
			get { return Parameters["TimeInSec"].AsNumeric32Bit(); }
			set { Parameters["TimeInSec"].SetAsNumeric32Bit(value); }
		}	// ViewerJumpByTime::TimeInSec
	}	// ViewerJumpByTime
	#endregion
	#region ViewerMaximize
	/// <summary>
	/// Carries a viewer channel and one boolean, Maximize, under the action name ViewerMaximize.
	/// </summary>
	public class ViewerMaximize : ElleviaAction {
		public ViewerMaximize(
			TPlcMediaChannelID Viewer,
			bool Maximize) : base("ViewerMaximize") {
			this.Viewer = Viewer;
			this.Maximize = Maximize;
		}	// ViewerMaximize
		public ViewerMaximize() : base("ViewerMaximize") {}
		public ViewerMaximize(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerMaximize::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerMaximize::Viewer
		public bool MaximizeExists() {
			return Parameters["Maximize"].Exists();
		}	// ViewerMaximize::MaximizeExists
		public bool Maximize {
			get { return Parameters["Maximize"].AsBoolean(); }
			set { Parameters["Maximize"].SetAsBoolean(value); }
		}	// ViewerMaximize::Maximize
	}	// ViewerMaximize
	#endregion
	#region ViewerPlayFromTime
	/// <summary>
	/// Carries a viewer, a channel, a PlcViewerPlayMode and a DateTimeOffset start time. It differs
	/// from ViewerJumpByTime in taking an absolute time instead of a count of seconds.
	/// </summary>
	public class ViewerPlayFromTime : ElleviaAction {
		public ViewerPlayFromTime(
			TPlcMediaChannelID Viewer,
			TPlcMediaChannelID Channel,
			PlcViewerPlayMode PlayMode,
			DateTimeOffset Time) : base("ViewerPlayFromTime") {
			this.Viewer = Viewer;
			this.Channel = Channel;
			this.PlayMode = PlayMode;
			this.Time = Time;
		}	// ViewerPlayFromTime
		public ViewerPlayFromTime() : base("ViewerPlayFromTime") {}
		public ViewerPlayFromTime(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerPlayFromTime::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerPlayFromTime::Viewer
		public bool ChannelExists() {
			return Parameters["Channel"].Exists();
		}	// ViewerPlayFromTime::ChannelExists
		public TPlcMediaChannelID Channel {
			get { return Parameters["Channel"].AsMediaChannel(); }
			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}	// ViewerPlayFromTime::Channel
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerPlayFromTime::PlayModeExists
		public PlcViewerPlayMode PlayMode {
			get { return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); }
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
		}	// ViewerPlayFromTime::PlayMode
		public bool TimeExists() {
			return Parameters["Time"].Exists();
		}	// ViewerPlayFromTime::TimeExists
		public DateTimeOffset Time {
			// The time goes through SetAsDateTime and AsDateTime. Any conversion of the offset is
			// done by those calls, not by this class.
			get { return Parameters["Time"].AsDateTime(); }
			set { Parameters["Time"].SetAsDateTime(value); }
		}	// ViewerPlayFromTime::Time
	}	// ViewerPlayFromTime
	#endregion
	#region ViewerPrintPicture
	/// <summary>
	/// Viewer-only action named ViewerPrintPicture. It stores no file path, unlike
	/// ViewerExportPicture.
	/// </summary>
	public class ViewerPrintPicture : ElleviaAction {
		public ViewerPrintPicture(
			TPlcMediaChannelID Viewer) : base("ViewerPrintPicture") {
			this.Viewer = Viewer;
		}	// ViewerPrintPicture
		public ViewerPrintPicture() : base("ViewerPrintPicture") {}
		public ViewerPrintPicture(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerPrintPicture::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerPrintPicture::Viewer
	}	// ViewerPrintPicture
	#endregion
	#region ViewerSelect
	/// <summary>
	/// Viewer-only action named ViewerSelect. Like the other single-parameter actions, its value
	/// constructor writes only the Viewer entry.
	/// </summary>
	public class ViewerSelect : ElleviaAction {
		public ViewerSelect(
			TPlcMediaChannelID Viewer) : base("ViewerSelect") {
			this.Viewer = Viewer;
		}	// ViewerSelect
		public ViewerSelect() : base("ViewerSelect") {}
		public ViewerSelect(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerSelect::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerSelect::Viewer
	}	// ViewerSelect
	#endregion
	#region ViewerSetPlayMode
	/// <summary>
	/// Carries a viewer, a PlcViewerPlayMode and an integer speed. It takes no Channel entry,
	/// unlike the connect and jump actions.
	/// </summary>
	public class ViewerSetPlayMode : ElleviaAction {
		public ViewerSetPlayMode(
			TPlcMediaChannelID Viewer,
			PlcViewerPlayMode PlayMode,
			int PlaySpeed) : base("ViewerSetPlayMode") {
			this.Viewer = Viewer;
			this.PlayMode = PlayMode;
			this.PlaySpeed = PlaySpeed;
		}	// ViewerSetPlayMode
		public ViewerSetPlayMode() : base("ViewerSetPlayMode") {}
		public ViewerSetPlayMode(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerSetPlayMode::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerSetPlayMode::Viewer
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerSetPlayMode::PlayModeExists
		public PlcViewerPlayMode PlayMode {
			get { return (PlcViewerPlayMode)Parameters["PlayMode"].AsEnum(); }
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerPlayMode); }
		}	// ViewerSetPlayMode::PlayMode
		public bool PlaySpeedExists() {
			return Parameters["PlaySpeed"].Exists();
		}	// ViewerSetPlayMode::PlaySpeedExists
		public int PlaySpeed {
			// PlaySpeed is a plain 32-bit int. Zero and negative values are stored as given,
			// because nothing here limits them.
			get { return Parameters["PlaySpeed"].AsNumeric32Bit(); }
			set { Parameters["PlaySpeed"].SetAsNumeric32Bit(value); }
		}	// ViewerSetPlayMode::PlaySpeed
	}	// ViewerSetPlayMode
	#endregion
	#region ViewerShowAlarmByInstance
	/// <summary>
	/// Selects an alarm by a 64-bit AlarmID and uses PlcViewerAlarmPlayMode, a different enum from
	/// the PlcViewerPlayMode used by the connect and play actions.
	/// </summary>
	public class ViewerShowAlarmByInstance : ElleviaAction {
		public ViewerShowAlarmByInstance(
			TPlcMediaChannelID Viewer,
			Int64 AlarmID,
			PlcViewerAlarmPlayMode PlayMode) : base("ViewerShowAlarmByInstance") {
			this.Viewer = Viewer;
			this.AlarmID = AlarmID;
			this.PlayMode = PlayMode;
		}	// ViewerShowAlarmByInstance
		public ViewerShowAlarmByInstance() : base("ViewerShowAlarmByInstance") {}
		public ViewerShowAlarmByInstance(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerShowAlarmByInstance::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerShowAlarmByInstance::Viewer
		public bool AlarmIDExists() {
			return Parameters["AlarmID"].Exists();
		}	// ViewerShowAlarmByInstance::AlarmIDExists
		public Int64 AlarmID {
			// The ID uses the 64-bit numeric accessors, not the 32-bit ones used for levels and
			// seconds. Values above the int range are therefore kept intact.
			get { return Parameters["AlarmID"].AsNumeric64Bit(); }
			set { Parameters["AlarmID"].SetAsNumeric64Bit(value); }
		}	// ViewerShowAlarmByInstance::AlarmID
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerShowAlarmByInstance::PlayModeExists
		public PlcViewerAlarmPlayMode PlayMode {
			get { return (PlcViewerAlarmPlayMode)Parameters["PlayMode"].AsEnum(); }
			// The flag passed must name the same enum type the getter casts to. The alarm actions
			// use EnumPlcViewerAlarmPlayMode, while the connect, jump, play and set-mode actions
			// use EnumPlcViewerPlayMode.
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmPlayMode); }
		}	// ViewerShowAlarmByInstance::PlayMode
	}	// ViewerShowAlarmByInstance
	#endregion
	#region ViewerShowAlarmByKey
	/// <summary>
	/// Selects an alarm by a 64-bit ForeignKey instead of an instance ID. Apart from the key name
	/// and the action name, it matches ViewerShowAlarmByInstance.
	/// </summary>
	public class ViewerShowAlarmByKey : ElleviaAction {
		public ViewerShowAlarmByKey(
			TPlcMediaChannelID Viewer,
			Int64 ForeignKey,
			PlcViewerAlarmPlayMode PlayMode) : base("ViewerShowAlarmByKey") {
			this.Viewer = Viewer;
			this.ForeignKey = ForeignKey;
			this.PlayMode = PlayMode;
		}	// ViewerShowAlarmByKey
		public ViewerShowAlarmByKey() : base("ViewerShowAlarmByKey") {}
		public ViewerShowAlarmByKey(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerShowAlarmByKey::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerShowAlarmByKey::Viewer
		public bool ForeignKeyExists() {
			return Parameters["ForeignKey"].Exists();
		}	// ViewerShowAlarmByKey::ForeignKeyExists
		public Int64 ForeignKey {
			// Stored and read with the 64-bit numeric accessors, the same way as AlarmID in
			// ViewerShowAlarmByInstance.
			get { return Parameters["ForeignKey"].AsNumeric64Bit(); }
			set { Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
		}	// ViewerShowAlarmByKey::ForeignKey
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerShowAlarmByKey::PlayModeExists
		public PlcViewerAlarmPlayMode PlayMode {
			get { return (PlcViewerAlarmPlayMode)Parameters["PlayMode"].AsEnum(); }
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmPlayMode); }
		}	// ViewerShowAlarmByKey::PlayMode
	}	// ViewerShowAlarmByKey
	#endregion
	#region ViewerShowAlarmByType
	/// <summary>
	/// Selects alarms by a TPlcEventTypeID and also exposes a ForeignKey property. The value
	/// constructor writes only Viewer, TypeID and PlayMode.
	/// </summary>
	public class ViewerShowAlarmByType : ElleviaAction {
		public ViewerShowAlarmByType(
			TPlcMediaChannelID Viewer,
			TPlcEventTypeID TypeID,
			PlcViewerAlarmPlayMode PlayMode) : base("ViewerShowAlarmByType") {
			this.Viewer = Viewer;
			this.TypeID = TypeID;
			this.PlayMode = PlayMode;
		}	// ViewerShowAlarmByType
		public ViewerShowAlarmByType() : base("ViewerShowAlarmByType") {}
		public ViewerShowAlarmByType(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerShowAlarmByType::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerShowAlarmByType::Viewer
		public bool TypeIDExists() {
			return Parameters["TypeID"].Exists();
		}	// ViewerShowAlarmByType::TypeIDExists
		public TPlcEventTypeID TypeID {
			// The event type goes through AsEventType and SetAsEventType, a conversion pair not
			// used by any other class here.
			get { return Parameters["TypeID"].AsEventType(); }
			set { Parameters["TypeID"].SetAsEventType(value); }
		}	// ViewerShowAlarmByType::TypeID
		public bool ForeignKeyExists() {
			return Parameters["ForeignKey"].Exists();
		}	// ViewerShowAlarmByType::ForeignKeyExists
		/// <summary>
		/// ForeignKey is not among the constructor's arguments. To carry it, assign this property
		/// after construction.
		/// </summary>
		public Int64 ForeignKey {
			get { return Parameters["ForeignKey"].AsNumeric64Bit(); }
			set { Parameters["ForeignKey"].SetAsNumeric64Bit(value); }
		}	// ViewerShowAlarmByType::ForeignKey
		public bool PlayModeExists() {
			return Parameters["PlayMode"].Exists();
		}	// ViewerShowAlarmByType::PlayModeExists
		public PlcViewerAlarmPlayMode PlayMode {
			get { return (PlcViewerAlarmPlayMode)Parameters["PlayMode"].AsEnum(); }
			set { Parameters["PlayMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmPlayMode); }
		}	// ViewerShowAlarmByType::PlayMode
	}	// ViewerShowAlarmByType
	#endregion
	#region ViewerSyncAudioAndVideo
	/// <summary>
	/// Carries a viewer channel and one boolean, EnableSync, under the action name
	/// ViewerSyncAudioAndVideo.
	/// </summary>
	public class ViewerSyncAudioAndVideo : ElleviaAction {
		public ViewerSyncAudioAndVideo(
			TPlcMediaChannelID Viewer,
			bool EnableSync) : base("ViewerSyncAudioAndVideo") {
			this.Viewer = Viewer;
			this.EnableSync = EnableSync;
		}	// ViewerSyncAudioAndVideo
		public ViewerSyncAudioAndVideo() : base("ViewerSyncAudioAndVideo") {}
		public ViewerSyncAudioAndVideo(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerSyncAudioAndVideo::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerSyncAudioAndVideo::Viewer
		public bool EnableSyncExists() {
			return Parameters["EnableSync"].Exists();
		}	// ViewerSyncAudioAndVideo::EnableSyncExists
		public bool EnableSync {
			get { return Parameters["EnableSync"].AsBoolean(); }
			set { Parameters["EnableSync"].SetAsBoolean(value); }
		}	// ViewerSyncAudioAndVideo::EnableSync
	}	// ViewerSyncAudioAndVideo
	#endregion
	#region ViewerTextOutput
	/// <summary>
	/// Carries a viewer channel and a text string under the action name ViewerTextOutput.
	/// ViewerClearTextOutput sends the matching clear with only the viewer.
	/// </summary>
	public class ViewerTextOutput : ElleviaAction {
		public ViewerTextOutput(
			TPlcMediaChannelID Viewer,
			String Text) : base("ViewerTextOutput") {
			this.Viewer = Viewer;
			this.Text = Text;
		}	// ViewerTextOutput
		public ViewerTextOutput() : base("ViewerTextOutput") {}
		public ViewerTextOutput(IGCoreAction nativeAction) : base(nativeAction) {}

		public bool ViewerExists() {
			return Parameters["Viewer"].Exists();
		}	// ViewerTextOutput::ViewerExists
		public TPlcMediaChannelID Viewer {
			get { return Parameters["Viewer"].AsMediaChannel(); }
			set { Parameters["Viewer"].SetAsMediaChannel(value); }
		}	// ViewerTextOutput::Viewer
		public bool TextExists() {
			return Parameters["Text"].Exists();
		}	// ViewerTextOutput::TextExists
		public String Text {
			// The text is stored and returned as is. Length, null and empty values are not checked
			// in this class.
			get { return Parameters["Text"].AsString(); }
			set { Parameters["Text"].SetAsString(value); }
		}	// ViewerTextOutput::Text
	}	// ViewerTextOutput
	#endregion
}	// ALVEZO.Ellevia.Actions.Viewer
