namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    using ALVEZO.Ellevia.Wrapper.DBI;
    using Ellevia.Components.WPF;
    using Ellevia.GSharedUtilitiesNET;
    using System;

    /// <summary>
    /// One entry in a cycle: either a concrete media channel or, when MediaChannel is null, a
    /// global channel number.
    /// </summary>
    public class MediaChannelSettings : NotifyPropertyChangedBaseUndoRedo 
    {
        private MediaChannelInfoStruct mediaChannel;
        private Guid cycleChannelRegNodeID;
        private int globalNumber;

        public MediaChannelSettings()
            : base (null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception) { }
        }

        public MediaChannelSettings(Guid cycleChannel)
            : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                cycleChannelRegNodeID = cycleChannel;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Creates a global-number entry; MediaChannel stays null, so IsGlobalNR is true.
        /// </summary>
        public MediaChannelSettings(Guid cycleChannel, int GlobalNumber)
            : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                cycleChannelRegNodeID = cycleChannel;
                this.GlobalNumber = GlobalNumber;
            }
            catch (Exception) { }
        }


        public MediaChannelInfoStruct MediaChannel
        {
            get{ return mediaChannel;}
            set
            {
                // The display name depends on this value, so ListItemDisplayName is re-raised as
                // well.
                SetPropertyUndoRedoRemovePreviousIfSame(ref mediaChannel, value);
                ExecuteNotifyChanged("ListItemDisplayName");
            }
        }

        /// <summary>
        /// if tru, MediaChannel is zero pointer, so it is a GlobalNR instead!
        /// </summary>
        public bool IsGlobalNR
        {
            get { return MediaChannel == null; }
        }

        public string ListItemDisplayName
        {
            get
            {
                if (!IsGlobalNR)
                    return MediaChannel.Name;
                // A global-number entry shows its number, e.g. 12 shows as "12".
                return GlobalNumber.ToString();
            }
        }

        public Guid CycleChannelRegNodeID
        {
            get { return cycleChannelRegNodeID; }
        }


        public int GlobalNumber
        {
            get { return globalNumber; }
            set
            {
                // Re-raises the display name because global-number entries display this value.
                SetPropertyUndoRedoRemovePreviousIfSame(ref globalNumber, value);
                ExecuteNotifyChanged("ListItemDisplayName");
            }
        }

        /// <summary>
        /// Packs all content and writes it to registry.
        /// </summary>
		internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry, Guid cycleID, int order)
        {
            // Dispatch follows IsGlobalNR: a channel entry writes its channel reference, otherwise
            // the global number goes with an empty channel Guid.
            if (Registry != null && MediaChannel != null)
            {
                // SetCycleChannelSettings Doku: 
                // The RegNodeID is created by GCore. In a later call with the same MediaChannelRegNodeID and with a 
                // different order value, only the order value of an already existing entry is changed, the MediaChannelRegNodeID is not modified. 
                // In such a case, pMediaChannelRegNodeID points to a GuidID = GUID = F0000000-0000-0000-0000-000000000000 (Entry already exists, RegNodeID unchanged). 
                // A MediaChannelRegNodeID == null cannot be set using this function. 
				Registry.SetCycleChannelSettings(cycleID, ref cycleChannelRegNodeID, MediaChannel.MediaChannel, ref order);
                return ElleviaRegistryMacroResult.Ok;
            }
            else if (Registry != null)
            {
                // cycleChannelRegNodeID and globalNumber are passed by ref, so the registry can
                // overwrite both fields.
                Registry.SetCycleChannelSettingsWithGlobalNR(cycleID, ref cycleChannelRegNodeID, Guid.Empty, ref order, ref globalNumber);
                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;
        }
    }

}
