/*
 * Models one region of interest drawn on an image: its corners, name, alarm timing, and the
 * classifier, logic and per-class parameters chosen for it. Once NetContainer is set, the
 * available classifiers, the logics and the class rows are all derived from it. Choosing a
 * classifier rebuilds RoiParams and the logic list, and logics are filtered by that network's
 * functional ID. A class row comes from RoiParamsFromRegistry when a stored row matches both the
 * classifier key and the class name; otherwise it is built from defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Ellevia.Components.WPF;
using Ellevia.SetupVM.Helper;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class Roi : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Every RoiName assignment calls this helper, so it must be non-null before RoiName is
        /// set.
        /// </summary>
        private readonly GTectAiRegistryHelper _regHelper;
        private string _roiName;
        private string _selectedClassifier;
        private string _selectedLogic;
        /// <summary>
        /// These are public fields rather than properties, because Point is a struct and only a
        /// field lets the constructor set X and Y in place.
        /// </summary>
        public Point TopLeft;
        public Point BottomRight;
        public bool RoiNameValid { get; set; } = true;

        /// <summary>
        /// Key is the network's JSON key; value is its NetworkName.
        /// </summary>
        public Dictionary<string, string> AvailableClassifiers { get; } = new Dictionary<string, string>();
        /// <summary>
        /// Key is the logic's JSON key; value is its Name.
        /// </summary>
        public ObservableDictionary<string, string> AvailableLogics { get; } = new ObservableDictionary<string, string>();

        /// <summary>
        /// Chains to the other constructor first, so _regHelper is already set when RoiName
        /// validation runs.
        /// </summary>
        public Roi(GTectAiRegistryHelper regHelper, string ROIName, double x1, double y1, double x2, double y2, Guid mcID) : this(regHelper)
        {
            
            RoiName = ROIName;
            TopLeft.X = x1;
            TopLeft.Y = y1;
            BottomRight.X = x2;
            BottomRight.Y = y2;
            ConnectedMCId = mcID;
        }

        public Roi(GTectAiRegistryHelper regHelper)
        {
            _regHelper = regHelper;
            // Each Roi gets a fresh ID, including one built from stored values.
            ID = Guid.NewGuid();
            Color = System.Drawing.Color.Blue;
            RoiParams = new ObservableCollection<RoiParamsObjects>();
            RoiParamsFromRegistry = new ObservableCollection<RoiParamsObjects>();
        }

        public event EventHandler ChangeDrawContent;

        public System.Drawing.Color Color { get; set; }
        public Guid ConnectedMCId { get; set; }
        public Guid ID { get; set; }

        public string RoiName
        {
            get => _roiName;
            set
            {
                _roiName = value;
                // RoiNameValid is recomputed on each set but raises no change notification.
                RoiNameValid = _regHelper.IsROINameValid(this, _roiName); 
            }
        }
        public long AlarmDuration { get; set; }

        public long AlarmDelay { get; set; }

        public double AlarmSensitivity { get; set; }

        public  ObservableCollection<RoiParamsObjects> RoiParams { get; set; }
        public  ObservableCollection<RoiParamsObjects> RoiParamsFromRegistry { get; set; }

        public string SelectedLogic
        {
            get => _selectedLogic;
            set { 
                _selectedLogic = value;
                ExecuteNotifyChanged(@"SelectedLogic");
            }
        }

        /// <summary>
        /// Holds a network name: UpdateRoiParams and UpdateAvailableLogics compare it with
        /// NetworkName, not with the dictionary key.
        /// </summary>
        public string SelectedClassifier
        {
            get => _selectedClassifier;
            set
            {
                _selectedClassifier = value;
                ExecuteNotifyChanged(@"SelectedClassifier");

                // Passing false rebuilds the class rows without touching AvailableClassifiers.
                UpdateRoiParamsDisplayList(false);

                // Selected Logic should be updated here
                AvailableLogics.Clear();
                // Because the list was cleared first, it afterwards holds only the logics valid
                // for the new classifier.
                UpdateAvailableLogics();
            }
        }

        private NetContainerInfo netContainer;
        public NetContainerInfo NetContainer
        {
            get => netContainer;
            set
            {
                netContainer = value;
                ExecuteNotifyChanged(@"NetContainer");
            }
        }

        /// <summary>
        /// Set only by UpdateRoiParams, and stays null until a classifier name matches a network.
        /// </summary>
        public ClassifierInfoObject CurrentClassifierInfo { get; set; }

        /// <summary>
        /// Does nothing until NetContainer is set. With updateClassifiers true, it also adds newly
        /// loaded networks before rebuilding the rows.
        /// </summary>
        public void UpdateRoiParamsDisplayList(bool updateClassifiers)
        {
            if (NetContainer != null)
            {
                if (updateClassifiers)
                {
                    UpdateAvailableClassifiers();
                }

                UpdateRoiParams();
            }
        }

        /// <summary>
        /// Adds only keys not yet present; existing entries stay even if NetContainer no longer
        /// lists them.
        /// </summary>
        public void UpdateAvailableClassifiers()
        {
            if (NetContainer != null)
            {
                foreach (string GUID in NetContainer.NetworkInfos.Keys)
                {
                    NetworkInfo networkInfo = NetContainer.NetworkInfos[GUID];

                    if (!AvailableClassifiers.ContainsKey(GUID))
                    {
                        AvailableClassifiers.Add(GUID, networkInfo.NetworkName);
                    }

                    // If the selected classifier is still available (after reloading the registry), set it as selected again.
                    if (SelectedClassifier != null && AvailableClassifiers.ContainsKey(SelectedClassifier))
                    {
	                    // When SelectedClassifier equals a key, it is replaced by that key's
	                    // network name. This runs the setter again, which rebuilds the rows and
	                    // the logic list.
	                    string key = SelectedClassifier;
	                    AvailableClassifiers.TryGetValue(key, out string value);
	                    SelectedClassifier = value;
                    }
                }
            }
        }

        /// <summary>
        /// With no classifier selected, clears SelectedLogic and stops. Otherwise it adds each
        /// logic with FunctionalID 0 and each logic whose FunctionalID equals the selected
        /// network's. It then clears SelectedLogic if that value matches neither a key nor a name
        /// in the list.
        /// </summary>
        public void UpdateAvailableLogics()
        {
            if (NetContainer != null)
            {
                if (SelectedClassifier == null)
                {
                    SelectedLogic = null;

                    return;
                }

                foreach (string key in NetContainer.LogicInfos.Keys)
                {
                    LogicInfo logicInfo = NetContainer.LogicInfos[key];
                    
                    // Get the NetworkInfo object of selected classifier
                    var networkInfo = NetContainer.NetworkInfos.FirstOrDefault(x => x.Value.NetworkName == SelectedClassifier);

                    // Handle Common Logic where FunctionalID == 0
                    bool isCommonLogic()
                    {
                        return logicInfo.FunctionalID == 0;
                    }
                    
                    // Handle Specific Logic where FunctionalID matches with networkInfo.Value.FunctionalID
                    bool isMatchingFunctionalID()
                    {
                        return networkInfo.Value != null && logicInfo.FunctionalID == networkInfo.Value.FunctionalID;
                    }
                    
                    // Add logics to AvailableLogics if they are the selected ones
                    if (isCommonLogic() || isMatchingFunctionalID())
                    {
                        if (!AvailableLogics.ContainsKey(key))
                        {
                            AvailableLogics.Add(key, logicInfo.Name);
                        }

                        // If the selected logic is still available (after reloading the registry), set it as selected again.
                        if (SelectedLogic != null && AvailableLogics.ContainsKey(SelectedLogic))
                        {
	                        // A selected key is swapped for its logic name, so SelectedLogic ends
	                        // up holding a name.
	                        string svKey = SelectedLogic;
	                        AvailableLogics.TryGetValue(svKey, out string svValue);
	                        SelectedLogic = svValue;
                        }
                    }
                }

                // Accepts SelectedLogic as either a key or a name, since the swap above stores
                // names.
                if (SelectedLogic != null && !AvailableLogics.ContainsKey(SelectedLogic) && !AvailableLogics.ContainsValue(SelectedLogic))
                {
                    SelectedLogic = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds RoiParams from the selected network's classes. When no network has that name,
        /// it returns early and leaves the rows and CurrentClassifierInfo unchanged.
        /// </summary>
        private void UpdateRoiParams()
        {
            var networkParameters = NetContainer.NetworkInfos.FirstOrDefault(x => x.Value.NetworkName == SelectedClassifier);
            
            if (networkParameters.Value == null)
            {
                return;
            }

            if (RoiParams.Count > 0)
            {
                RoiParams.Clear();
            }
            
            foreach (var classes in networkParameters.Value.Classes)
            {
                // Get stored roiParams from registry if they are available there
                var paramsFromRegistryList = GetClassParamsFromRegistryList(networkParameters.Key, classes.Value.ToString());
                // A row from the registry is kept even for a Background class; only rows built
                // fresh skip it.
                if (paramsFromRegistryList != null)
                {
                    RoiParams.Add(paramsFromRegistryList);
                }
                else
                {
                    string cName = classes.Value.ToString();
                    // Neglect Background class from list
                    if (cName.Contains("Background"))
                    {
                        continue;
                    }

                    // Defaults are confidence 70 and a class ID parsed from the JSON key, or 1
                    // when the key is not an integer. For example, key "4" gives ClassID 4, and
                    // key "car" gives 1.
                    var roiParam = new RoiParamsObjects
                    {
                        ClassName   = cName,
                        ClassID     = int.TryParse(classes.Key, out var parsedClassId) ? parsedClassId : 1,
                        Confidence  = 70.0
                    };
                    RoiParams.Add(roiParam);
                }
            }

            // Set the ClassifierInfo properties for displaying them in the ROI properties tab of GTectAIVM
            CurrentClassifierInfo = new ClassifierInfoObject
            {
                NetworkName         = networkParameters.Value.NetworkName,
                Info                = networkParameters.Value.NetworkFramework,
                Version             = string.Empty,
                CreationDate        = networkParameters.Value.CreationDate,
                Classes             = 0,
                ModelHeight         = networkParameters.Value.NetHeight,
                ModelWidth          = networkParameters.Value.NetWidth,
                SizeOfTrainingSet   = 0,
                Capabilities        = string.Empty,
                Presence            = true,
                Absence             = true,
                Count               = true
            };
        }

        /// <summary>
        /// classifier is the network's JSON key, so a stored row must carry that key in
        /// ClassifierID. The first row matching both key and class name wins.
        /// </summary>
        private RoiParamsObjects GetClassParamsFromRegistryList(string classifier, string className)
        {
            var list = RoiParamsFromRegistry;
            return list?.FirstOrDefault(x => x.ClassifierID == classifier && x.ClassName == className);
        }
    }
}
