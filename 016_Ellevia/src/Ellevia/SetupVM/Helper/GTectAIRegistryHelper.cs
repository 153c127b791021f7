/*
 * Reads and writes region-of-interest (ROI) rules and per-channel AI settings in the setup
 * registry obtained from the core objects manager. ROIs live as sub nodes of logic module nodes
 * under the logic node, and each module is tied to one media channel either by a link or by a
 * legacy Guid string. Frame rate, image rotation and classifier activation live under each media
 * channel's IASSettings/GTectAI node. The constructor loads all ROIs into a cache that
 * ReadRoiParams and WriteRoiParams refresh and that GetGTectAIRuleNames and IsROINameValid read.
 * Each write or remove method finishes by marking the setup as changed on the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using Ellevia.SetupVM.ControlsVM.VCAVM;
using ALVEZO.Ellevia.Wrapper.DBI;
using Roi = Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper.Roi;
using RoiParamsObjects = Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper.RoiParamsObjects;

namespace Ellevia.SetupVM.Helper
{
    public class GTectAiRegistryHelper
    {
        #region Constants / Shared Properties
        private const string str_GlobalNumber = "GlobalNumber";
        private const string str_MediaChannel = "MediaChannel";
        /// <summary>
        /// Legacy value on a logic module node holding the channel Guid as a string;
        /// GetMediaChannelNodeIdFromLogicModuleNode falls back to it only when no str_MediaChannel
        /// link exists.
        /// </summary>
        private const string str_MediaChanelID = "MediaChannelID";
        /// <summary>
        /// Written on each ROI settings node as the channel's mapped id. It is a separate value
        /// from str_MediaChanelID, which sits on the module node.
        /// </summary>
        private const string str_MediaChanelId = "MediaChannelId";
        private const string str_Top = "Top";
        private const string str_Left = "Left";
        private const string str_Bottom = "Bottom";
        private const string str_Right = "Right";
        private const string str_RoiName = "RoiName";
        private const string str_ClassifierID = "ClassifierID";
        private const string str_LogicID = "LogicID";
        private const string str_Confidence = "Confidence";
        private const string str_ClassName = "Classname";
        private const string str_ClassId = "ClassID";
        private const string str_Active = "Active";
        private const string str_RoiID = "RoiId";
        private const string str_RotateImage = "RotateImage";
        private const string str_Fps = "Fps";
        private const string str_AlarmDuration = "AlarmDuration";
        private const string str_AlarmDelay = "AlarmDelay";
        private const string str_AlarmSensitivity = "AlarmSensitivity";
        #endregion

        #region Private Properties
        private readonly IGCoreObjectsManager gCoreManager;
        /// <summary>
        /// Cache of the ROIs of every logic module across all channels, replaced as a whole by
        /// UpdateRoiList; name lookups read it without refreshing it.
        /// </summary>
        private List<Roi> _rois;
        #endregion

        #region Constructor(s)
        public GTectAiRegistryHelper(IGCoreObjectsManager gcoreMngr)
        {
            gCoreManager = gcoreMngr;
            _rois = new List<Roi>();
            // Loads the cache at construction, so gcoreMngr must not be null: GetAILogicNode calls
            // GetSetupRegistry on it directly.
            _rois = GetGTectAIRules();
        }
        #endregion

        #region Public Methods
        private void UpdateRoiList()
        {
            _rois = GetGTectAIRules();
        }

        /// <summary>
        /// fps is changed only when a channel with this global number has an IASSettings/GTectAI
        /// node, and it becomes 8 when FPS is missing there. Otherwise the caller's value is kept.
        /// Every channel is scanned, so if several match, the last one wins.
        /// </summary>
        public void ReadFPSFromRegistry(long globalNumber, ref int fps)
        {
            var mediaChannelsNode = gCoreManager.GetSetupRegistry().FindNode("System/MediaChannels");
            if (mediaChannelsNode != null)
            {
                for (var i = 0; i < mediaChannelsNode.SubNodeCount; i++)
                {
                    var node = mediaChannelsNode.SubNodeByIndex(i);

                    // Channels without a GlobalNumber read as -1, so they match only when -1 is
                    // passed.
                    if (node?.ReadInt32(str_GlobalNumber, -1) == globalNumber)
                    {
                        var iasSettings = node.FindSubNode("IASSettings");
                        if (iasSettings != null)
                        {
                            var gtectAI = iasSettings.FindSubNode("GTectAI");
                            if (gtectAI != null)
                                fps = gtectAI.ReadInt32("FPS", 8);
                        }
                    }
                }
            }
        }

        public ElleviaRegNode GetAILogicNode()
        {
            // Returns null when the manager has no setup registry.
            return gCoreManager.GetSetupRegistry()?.GetNode("Software/Clients/GTect/Logic", true);
        }

        /// <summary>
        /// Refreshes the cache first, then appends the matching ROIs to the caller's list without
        /// clearing it, so calling twice with the same list adds the ROIs twice.
        /// </summary>
        public void ReadRoiParams(Guid selectedMC, ref List<Roi> rois)
        {
            UpdateRoiList();
            rois.AddRange(_rois.Where(r => r.ConnectedMCId == selectedMC));
        }

        /// <summary>
        /// Builds one Roi per non-null sub node of a module. Missing values take defaults: Left and
        /// Top 0, Right and Bottom 1, so a ROI with no stored coordinates spans (0,0) to (1,1).
        /// Alarm duration defaults to 1000, delay to 0, sensitivity to 0.8, and the name to "???".
        /// A missing RoiId becomes Guid.Empty, while a malformed one makes Guid.Parse throw.
        /// </summary>
        private void ReadRoiParamsFromNode(ElleviaRegNode logicModuleNode, ref List<Roi> rois)
        {
            if (logicModuleNode == null)
            {
                return;
            }

            // Read once per module because every ROI under it belongs to the same channel.
            var connectedMCGuid = GetMediaChannelNodeIdFromLogicModuleNode(logicModuleNode);
            var nodeCountSecond = logicModuleNode.SubNodeCount;
            for (var j = 0; j < nodeCountSecond; j++)
            {
                var subNode = logicModuleNode.SubNodeByIndex(j);

                if (subNode == null)
                {
                    continue;
                }

                var roi = new Roi(this)

                {
                    ID = Guid.Parse(subNode.ReadString(str_RoiID, Guid.Empty.ToString())),
                    ConnectedMCId = connectedMCGuid,
                    TopLeft = new Point { X = subNode.ReadDouble(str_Left, 0), Y = subNode.ReadDouble(str_Top, 0) },
                    BottomRight = new Point { X = subNode.ReadDouble(str_Right, 1), Y = subNode.ReadDouble(str_Bottom, 1) },
                    RoiName = subNode.ReadWideString(str_RoiName, "???"),
                    AlarmDuration = subNode.ReadInt64(str_AlarmDuration, 1000),
                    AlarmDelay = subNode.ReadInt64(str_AlarmDelay, 0),
                    AlarmSensitivity = subNode.ReadDouble(str_AlarmSensitivity, 0.8),
                    SelectedClassifier = subNode.ReadString(str_ClassifierID, string.Empty),
                    SelectedLogic = subNode.ReadString(str_LogicID, string.Empty)
                };
                var newRoi2 = roi;
                var roiSubNodeCount = subNode.SubNodeCount;
                for (var l = 0; l < roiSubNodeCount; l++)
                {
                    var roiSubNode = subNode.SubNodeByIndex(l);

                    if (roiSubNode == null)
                    {
                        continue;
                    }

                    var nodeClassifierId = roiSubNode.ReadString(str_ClassifierID, string.Empty);

                    // Only class parameter nodes stored under the ROI's selected classifier are
                    // loaded; entries left from another classifier stay in the registry but are
                    // skipped here.
                    if (nodeClassifierId != newRoi2.SelectedClassifier)
                    {
                        continue;
                    }

                    // Defaults for a missing value are confidence 70, class id 1 and active true.
                    var roiParmObject = new RoiParamsObjects
                    {
                        ClassifierID = nodeClassifierId,
                        Confidence = roiSubNode.ReadDouble(str_Confidence, 70),
                        ClassName = roiSubNode.ReadString(str_ClassName, string.Empty),
                        ClassID = roiSubNode.ReadInt32(str_ClassId, 1),
                        Active = roiSubNode.ReadBool(str_Active, true)
                    };

                    newRoi2.RoiParamsFromRegistry.Add(roiParmObject);
                }

                rois.Add(newRoi2);
            }
        }

        /// <summary>
        /// Always returns a new list: it is empty when the logic node is missing, and otherwise
        /// holds the ROIs of every non-null module in sub node order.
        /// </summary>
        public List<Roi> GetGTectAIRules()
        {
            var rois = new List<Roi>();
            var logicNode = GetAILogicNode();

            if (logicNode != null)
            {
                foreach (var node in logicNode.SubNodes().Where(NotNull))
                {
                    ReadRoiParamsFromNode(node, ref rois);
                }
            }

            return rois;
        }

        public Dictionary<Roi,string> GetGTectAIRuleNames(Guid? MediaChannelNodeId = null)
        {
            // With no channel id the names of all cached ROIs are returned, otherwise only those
            // whose ConnectedMCId matches. Keys are the Roi objects themselves, so two ROIs with
            // the same name stay separate entries.
            return (MediaChannelNodeId == null ? _rois : _rois.Where(x => x.ConnectedMCId == MediaChannelNodeId.Value)).ToDictionary(x => x, x => x.RoiName);
        }

        /// <summary>
        /// roiName must not be null because its Length is read. Names are compared exactly and
        /// case-sensitively against the cached ROIs of the given channel, or of all channels when
        /// none is given, and the result reflects the cache as of its last refresh.
        /// </summary>
        public bool IsROINameValid(Roi roi, string roiName, Guid? mediaChannelNodeId = null)
        {
            var nameOk= true;
            //check for empty name
            if (roiName.Length == 0)
            {
                nameOk = false;
            }

            //check for double roi names except of the selected one
            var roiNames = GetGTectAIRuleNames(mediaChannelNodeId);
            // ROIs with the same ID as the one being checked are left out, so keeping a ROI's
            // current name passes. For example, with "Door" (id 1) and "Gate" (id 2), ROI 1 may
            // keep "Door" but not take "Gate".
            var tmpDic = new Dictionary<Roi, string>();
            foreach (var item in roiNames)
            {
                if (item.Key.ID != roi.ID)
                {
                    tmpDic[item.Key] = item.Value;
                }
            }
            if (tmpDic.Values.Contains(roiName))
            {
                nameOk = false;
            }

            return nameOk;
        }

        /// <summary>
        /// Switches off every classifier under GTectAI when at least one is active.
        /// </summary>
        public void DisableAllClassifierInRegistry_MC(long globalNumber)
        {

            if (gCoreManager == null)
            {
                // Returning here also skips SetSetupChanged, so nothing is marked as changed.
                return;
            }

            var mediaChannelsNode = gCoreManager.GetSetupRegistry().FindNode("System/MediaChannels");
            if (mediaChannelsNode != null)
            {
                for (var i = 0; i < mediaChannelsNode.SubNodeCount; i++)
                {
                    var node = mediaChannelsNode.SubNodeByIndex(i);

                    var globalNo = node.ReadInt32(str_GlobalNumber, -1);

                    if (globalNo == globalNumber && node != null)
                    {
                        var iasSettingsNode = node.GetSubNode("IASSettings", true);
                        var classifierNode = iasSettingsNode.GetSubNode("GTectAI", true);

                        // Children are counted first so that Active is written only when at least
                        // one is set. In that case every child gets Active false, including
                        // children that had no Active value.
                        var activeNodeCounter = 0;
                        foreach (var child in classifierNode.SubNodes())
                        {
                            if (child.ValueExists(str_Active) && child.ReadBool(str_Active))
                            {
                                activeNodeCounter++;
                            }
                        }

                        if (activeNodeCounter > 0)
                        {
                            foreach (var child in classifierNode.SubNodes())
                            {
                                child.WriteBool(str_Active, false);
                            }
                        }
                    }
                }
            }

            // Called whenever a manager exists, even if no channel matched the global number.
            gCoreManager.SetSetupChanged();
        }

        /// <summary>
        /// Must run the disable step first when a classifier is given, so that a newly chosen
        /// classifier becomes the only active one. A value of zero or less for fps or rotation, or an
        /// empty classifier, leaves that setting untouched.
        /// </summary>
        public void WriteFPSAndClassifierToRegistry(long globalNumber, int fps, int rotateImageValue, string classifier)
        {
            if (classifier != string.Empty)
            {
                // After the disable step, the chosen classifier's sub node gets Active true, so it
                // ends up the only active classifier under GTectAI for that channel.
                DisableAllClassifierInRegistry_MC(globalNumber);
            }

            if (gCoreManager == null)
            {
                return;
            }

            var mediaChannelsNode = gCoreManager.GetSetupRegistry().FindNode("System/MediaChannels");
            if (mediaChannelsNode != null)
            {
                for (var i = 0; i < mediaChannelsNode.SubNodeCount; i++)
                {
                    var node = mediaChannelsNode.SubNodeByIndex(i);

                    var globalNo = node.ReadInt32(str_GlobalNumber, -1);

                    if (globalNo == globalNumber && node != null)
                    {
                        var iasSettingsNode = node.GetSubNode("IASSettings", true);
                        var gtectNode = iasSettingsNode.GetSubNode("GTectAI", true);
                        // Passing 0, as WriteRoiParams does, leaves the stored Fps and RotateImage
                        // values unchanged.
                        if (fps > 0)
                        {
                            gtectNode.WriteInt32(str_Fps, fps);
                        }

                        if (rotateImageValue > 0)
                        {
                            gtectNode.WriteInt32(str_RotateImage, rotateImageValue);
                        }

                        if (classifier != string.Empty)
                        {
                            // The classifier string serves both as the sub node name and as its
                            // Config value.
                            var classifierNode = gtectNode.GetSubNode(classifier, true);
                            classifierNode.WriteString("Config", classifier);
                            classifierNode.WriteBool(str_Active, true);
                        }
                    }
                }
            }
            gCoreManager.SetSetupChanged();
        }

        /// <summary>
        /// Runs in three stages. First it ensures the global logic setting. Then it makes sure each
        /// ROI's channel has a logic module, creating or migrating it as needed. Finally it writes
        /// each ROI into the module of its channel, creating the settings node on first save. The
        /// cache is refreshed at the end.
        /// </summary>
        public void WriteRoiParams(List<Roi> rois, MediaChannelInfoStruct mediaChannel)
        {

            if (gCoreManager == null)
            {
                return;
            }

            var registry = gCoreManager.GetSetupRegistry();


            var logicNode = GetAILogicNode();
            if (logicNode != null)
            {
                // Global logic setting - NOTE: This is currently required by a GEMOS-SAM handling bug
                if (!logicNode.ValueExists("LogicOperator"))
                {
                    // Written only when missing; an existing LogicOperator value is never
                    // overwritten here.
                    logicNode.WriteInt32("LogicOperator", 1);
                }

                // Assign logic module to media channel
                foreach (var roi in rois)
                {
                    var mcNode = registry.FindNode(roi.ConnectedMCId);
                    // The module is looked up by channel, whether it uses the link or the legacy
                    // string, so ROIs of one channel share one module.
                    var logicModuleNode = FindLogicModuleNodeByMediaChannelID(logicNode, roi.ConnectedMCId);
                    if (logicModuleNode == null)
                    {
                        logicModuleNode = logicNode.CreateSubNodeAutoName("LogicModule_%04d");
                        logicModuleNode.CreateLink(str_MediaChannel, mcNode);
                        logicModuleNode.WriteString(str_MediaChanelID, roi.ConnectedMCId.ToString()); // DEPRECATED: This value is only for compatibility with legacy systems
                    }
                    else if (logicModuleNode.ValueExists(str_MediaChanelID)) // Migration
                    {
                        // A module still identified by the legacy string is switched to a link and
                        // the string value is removed.
                        logicModuleNode.DeleteValue(str_MediaChanelID);
                        logicModuleNode.CreateLink(str_MediaChannel, mcNode);
                    }
                }

                // Write ROI settings
                for (int idx = 0, nodeCount = logicNode.SubNodeCount; idx < nodeCount; idx++)
                {
                    var logicModuleNode = logicNode.SubNodeByIndex(idx);
                    if (logicModuleNode == null)
                    {
                        continue;
                    }

                    var guid = GetMediaChannelNodeIdFromLogicModuleNode(logicModuleNode);
                    foreach (var roi in rois)
                    {
                        if (roi.ConnectedMCId != guid)
                        {
                            continue;
                        }

                        // Matches by comparing the stored RoiId string with roi.ID.ToString(), so
                        // the ROI keeps its existing node across saves.
                        var settingsNode = CheckIfNodeExists(logicModuleNode, roi.ID, str_RoiID);
                        if (settingsNode == null)
                        {
                            settingsNode = logicModuleNode.CreateSubNodeAutoName();

                        }

                        // Stays empty when no classifier matches. Class parameter nodes are then
                        // matched and created with an empty ClassifierID.
                        var classifierName = string.Empty;
                        try
                        {
                            if (roi.SelectedClassifier != null)
                            {
                                var classifierChoice = roi.SelectedClassifier;
                                // The first key whose display name is contained in the selected
                                // text wins. Its key is stored as ClassifierID and also activated
                                // for the channel through WriteFPSAndClassifierToRegistry with 0
                                // for fps and rotation, so only the classifier flags change.
                                foreach (var key in roi.AvailableClassifiers.Keys)
                                {
                                    roi.AvailableClassifiers.TryGetValue(key.ToString(), out var name);
                                    if (classifierChoice.Contains(name))
                                    {
                                        settingsNode.WriteString(str_ClassifierID, key);
                                        classifierName = key;
                                        WriteFPSAndClassifierToRegistry(mediaChannel.GlobalNumber, 0, 0, classifierName);

                                        break;
                                    }
                                }
                            }

                            // Logic
                            {
                                if (roi.SelectedLogic != null)
                                {
                                    var logicChoice = roi.SelectedLogic;
                                    foreach (var key in roi.AvailableLogics.Keys)
                                    {
                                        // Logic is resolved the same way as the classifier: the
                                        // first key whose display name appears in the selection is
                                        // stored as LogicID.
                                        roi.AvailableLogics.TryGetValue(key.ToString(), out var name);
                                        if (logicChoice.Contains(name))
                                        {
                                            settingsNode.WriteString(str_LogicID, key);
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Unlike the classifier, a missing logic selection removes the
                                    // stored LogicID. A null classifier leaves the old
                                    // ClassifierID in place.
                                    settingsNode.DeleteValue(str_LogicID);
                                }
                            }
                        }

                        catch (Exception)
                        {
                        }

                        // Top and Bottom come from the Y coordinates and Left and Right from the X
                        // coordinates, matching how ReadRoiParamsFromNode reads them back.
                        settingsNode.WriteDouble(str_Top, roi.TopLeft.Y);
                        settingsNode.WriteDouble(str_Left, roi.TopLeft.X);
                        settingsNode.WriteDouble(str_Bottom, roi.BottomRight.Y);
                        settingsNode.WriteDouble(str_Right, roi.BottomRight.X);
                        settingsNode.WriteInt32(@"MediaChannelGlobalNumber", (int)mediaChannel.GlobalNumber);
                        settingsNode.WriteInt64(str_MediaChanelId, (int)mediaChannel.MappedID);
                        settingsNode.WriteString(str_RoiID, roi.ID.ToString());
                        settingsNode.WriteWideString(str_RoiName, roi.RoiName);
                        settingsNode.WriteInt64(str_AlarmDuration, roi.AlarmDuration);
                        settingsNode.WriteInt64(str_AlarmDelay, roi.AlarmDelay);
                        settingsNode.WriteDouble(str_AlarmSensitivity, roi.AlarmSensitivity);

                        var subNodeCount = settingsNode.SubNodeCount;
                        // Working copy of RoiParams: each model that updates an existing sub node
                        // is removed, and whatever is left gets new nodes. For example, three
                        // classes with two already stored under this classifier give two updates
                        // and one new node.
                        var roiParamsCopy = roi.RoiParams.ToList();

                        for (var i = 0; i < subNodeCount; i++)
                        {
                            var subNode = settingsNode.SubNodeByIndex(i);

                            if (subNode == null)
                            {
                                continue;
                            }

                            var nodeClassName = subNode.ReadString(str_ClassName, string.Empty);

                            foreach (var model in roi.RoiParams)
                            {
                                // An existing node is reused only when both its class name and its
                                // classifier match; a class stored under another classifier gets a
                                // new node instead.
                                if (nodeClassName != model.ClassName || subNode.ReadString(str_ClassifierID, string.Empty) != classifierName)
                                {
                                    continue;
                                }

                                subNode.WriteDouble(str_Confidence, model.Confidence);
                                subNode.WriteString(str_ClassName, model.ClassName);
                                subNode.WriteInt32(str_ClassId, model.ClassID);
                                subNode.WriteBool(str_Active, model.Active);

                                roiParamsCopy.Remove(model);
                            }
                        }

                        if (roiParamsCopy.Count > 0)
                        {
                            foreach (var roiParamsModel in roiParamsCopy)
                            {
                                var newNode = settingsNode.CreateSubNodeAutoName();
                                newNode.WriteInt32(str_ClassId, roiParamsModel.ClassID);
                                newNode.WriteString(str_ClassifierID, classifierName);
                                newNode.WriteDouble(str_Confidence, roiParamsModel.Confidence);
                                newNode.WriteString(str_ClassName, roiParamsModel.ClassName);
                                newNode.WriteBool(str_Active, roiParamsModel.Active);
                            }
                        }
                    }
                }
            }

            // Refreshes the cache so later name checks and GetGTectAIRuleNames see the saved ROIs.
            UpdateRoiList();
            gCoreManager.SetSetupChanged();
        }

        /// <summary>
        /// Deletes every settings node whose RoiId equals roi.ID, looking only in modules of the
        /// selected channel. The cache is not refreshed here, so it reflects the removal after the
        /// next ReadRoiParams or WriteRoiParams.
        /// </summary>
        public void RemoveRoiFromRegistry(Roi roi, Guid selectedMC)
        {
            var logicNode = gCoreManager.GetSetupRegistry().FindNode("Software/Clients/GTect/Logic");
            if (logicNode != null)
            {
                for (var i = 0; i < logicNode.SubNodeCount; i++)
                {
                    var node = logicNode.SubNodeByIndex(i);
                    if (node == null || GetMediaChannelNodeIdFromLogicModuleNode(node) != selectedMC)
                    {
                        continue;
                    }

                    var delName = new List<ElleviaRegNode>();
                    var nodeCount = node.SubNodeCount;
                    for (var j = 0; j < nodeCount; j++)
                    {
                        var subNode = node.SubNodeByIndex(j);
                        if (subNode != null && Guid.Parse(subNode.ReadString(str_RoiID, Guid.Empty.ToString())) == roi.ID)
                        {
                            delName.Add(subNode);
                        }
                    }
                    // Deletion waits until the scan is done, so removing nodes cannot shift the
                    // indexes the inner loop is still using.
                    delName.ForEach(x => { x.DeleteSelf(); });
                }
            }

            gCoreManager.SetSetupChanged();
        }

        /// <summary>
        /// Returns the first module whose channel Guid matches. Passing Guid.Empty would match a
        /// module with neither a link nor a legacy id.
        /// </summary>
        private ElleviaRegNode FindLogicModuleNodeByMediaChannelID(ElleviaRegNode logicNode, Guid mediaChannelGuid)
        {
            if (logicNode == null)
            {
                return null;
            }

            foreach (var node in logicNode.SubNodes())
            {
                if (GetMediaChannelNodeIdFromLogicModuleNode(node) == mediaChannelGuid)
                {
                    return node;
                }
            }

            return null;
        }

        /// <summary>
        /// Extracts the Guid of the linked Media Channel.
        /// 
        /// Since the GTect Node structure was changed an update is needed in order to preserve the
        /// compatibility between AddIn and Service.
        /// This method reads the Guid either in the new way (using link to mediaChannel) or in the old way and returns it
        /// accordingly 
        /// </summary>
        /// <param name="logicModuleNode"></param>
        /// <returns>Guid of the Mc</returns>
        private Guid GetMediaChannelNodeIdFromLogicModuleNode(ElleviaRegNode logicModuleNode)
        {
            // Check if the new way of finding the assinged mediaChannel is inuse
            if (logicModuleNode.ValueExists(str_MediaChannel))
            {
                // The link takes precedence, so a module holding both values is resolved through
                // the link.
                return logicModuleNode.ReadLink(str_MediaChannel).NodeID;
            }

            // Check if legacy data exeists and return it 
            if (logicModuleNode.ValueExists(str_MediaChanelID))
            {
                // A malformed legacy string makes Guid.Parse throw.
                return Guid.Parse(logicModuleNode.ReadString(str_MediaChanelID));
            }
           
            // Return a empty Guid if nothing was found
            return Guid.Empty;
        }

        /// <summary>
        /// Returns the first non-null sub node whose string value equals compareGuid.ToString(),
        /// which is lowercase with hyphens, so a Guid stored in another format does not match.
        /// Returns null when nothing matches.
        /// </summary>
        private ElleviaRegNode CheckIfNodeExists(ElleviaRegNode node, Guid compareGuid, string compareParameter)
        {
            if (node != null)
            {
                var subcount = node.SubNodeCount;
                for (var i = 0; i < subcount; i++)
                {
                    var foundNode = node.SubNodeByIndex(i);
                    if (foundNode != null)
                    {
                        var val = foundNode.ReadString(compareParameter);
                        if (val != null && val == compareGuid.ToString())
                        {
                            return foundNode;
                        }
                    }
                }
            }
            return null;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Used as the predicate in GetGTectAIRules to skip null module nodes.
        /// </summary>
        private bool NotNull<T>(T obj)
        {
            return obj != null;
        }

        #endregion
    }
}
