/*
 * Holds one cycle's editable settings (name, description, ID, time, active flag) and its ordered
 * list of media channel entries for a WPF view, and pushes every edit outward through three
 * delegates that the owner assigns. The scalar setters record undo/redo and then call
 * UpdateCallback. List edits (drop, add by global number, move, delete) change ChannelList and
 * then call UpdateChannelsCallback, and deletes first call DeleteChannelsCallback with the entry's
 * node ID. WriteToRegistry writes the cycle's fields, and WriteChannelsToRegistry writes each
 * channel with its list position as the order. While a delegate is unset, the push through it
 * returns Error and the edit stays local.
 */
namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM {
    using ALVEZO.Ellevia.Wrapper.DBI;
    using GLibNET.WPF;
    using Ellevia.Components.WPF;
    using Ellevia.GSharedUtilitiesNET;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;

	public class CycleSettings : NotifyPropertyChangedBaseUndoRedo
	{
		private bool								isActive;
		private string								cycleName;
		private string								description;
		private long								cycleID;
		/// <summary>
		/// Starts empty, so a new cycle has no channels. A channel's position in this list is the
		/// order value that WriteChannelsToRegistry writes for it.
		/// </summary>
		private ObservableCollection<MediaChannelSettings> channelList = new ObservableCollection<MediaChannelSettings>();
		private int									cycleTime;
		/// <summary>
		/// Registry node key of the cycle. It is passed by ref to SetCycleSettings, which may write
		/// a value back into this field, and it is the parent ID for every channel write.
		/// </summary>
		private Guid								cycleRegNodeID;
        /// <summary>
        /// Set by the owner through the internal properties below. Update, UpdateChannels and
        /// DeleteChannel return Error while the matching delegate is null.
        /// </summary>
        private UpdateRegistryDelegate              updateCallback;
        private UpdateRegistryDelegate              updateChannelsCallback;
        private DeleteRegistryEntryDelegate         deleteChannelsCallback;
        private MediaChannelSettings                selectedCycleChannelItem;

        public CycleSettings()
            : base(null)
        {
            // Exceptions while creating the undo/redo list are swallowed, so construction does not
            // fail.
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception)
            { }
        }

        public CycleSettings(Guid regNodeID)
            : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                // Only this constructor sets the node ID; the parameterless one leaves it
                // Guid.Empty.
                cycleRegNodeID = regNodeID;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Global number given to entries created by OnAddGlobalMediaChannelCommand.
        /// </summary>
        public int GNR { get; set; }

        internal UpdateRegistryDelegate UpdateCallback
        {
            get { return updateCallback; }
            set { updateCallback = value; }
        }
        
        internal UpdateRegistryDelegate UpdateChannelsCallback
        {
            get { return updateChannelsCallback; }
            set { updateChannelsCallback = value; }
        }

        internal DeleteRegistryEntryDelegate DeleteChannelsCallback
        {
            get { return deleteChannelsCallback; }
            set { deleteChannelsCallback = value; }
        }


        /// <summary>
        /// Name, that should be displayed in Listbox!
        /// </summary>
        public string ListItemDisplayName
        {
            get
            {
                return this.CycleName;
            }
        }

        public bool IsActive
        {
            get {return isActive;}
            set
            {
                // Undo/redo is recorded first, then Update pushes the whole cycle through
                // UpdateCallback; the setter does not look at the result.
                SetPropertyUndoRedoRemovePreviousIfSame(ref isActive, value);
                Update();
            }
        }

        public string CycleName
        {
            get {return cycleName;}
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref cycleName, value);
                ExecuteNotifyChanged("ListItemDisplayName"); // because Listitem is not binded to cycle object
                Update();
            }
        }

        public string Description
        {
            get {return description;}
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref description, value);
                Update();
            }
        }


        public long CycleID
        {
            get { return cycleID; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref cycleID, value);
                Update();
            }
        }


        public ObservableCollection<MediaChannelSettings> ChannelList
        {
            get { return channelList; }
            set { channelList = value;}
        }


        public int CycleTime
        {
            get{ return cycleTime; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref cycleTime, value);
                Update();
            }
        }

        /// <summary>
        /// No setter: only the constructor or the ref write in WriteToRegistry changes the field
        /// behind it.
        /// </summary>
        public Guid CycleRegNodeID
        {
            get { return cycleRegNodeID;}
        }


        public MediaChannelSettings SelectedCycleChannel
        {
            get { return selectedCycleChannelItem; }
            // Selection only: it is not recorded for undo/redo and not pushed to the registry.
            set
            {
                selectedCycleChannelItem = value;
                ExecuteNotifyChanged("SelectedCycleChannel");
            }
        }

        private RelayCommand onDropMediaChannelCommand;

        private void OnDropMediaChannelCommandExecute(object param)
        {
            try
            {
				// Expects a DragEventArgs. Any other parameter fails on the next line, the catch
				// below swallows the exception, and nothing is added.
				DragEventArgs ctrl = param as DragEventArgs;
                if(ctrl.Data.GetDataPresent("ItemList"))
                {
                    IList<object> items=ctrl.Data.GetData("ItemList") as IList<object>;
                    MediaChannelSettings selectedItem=null;
                    // Only MediaChannelInfoStruct items become entries, each under a new resource
                    // GUID; other item types are skipped. The last entry added is remembered as
                    // selectedItem.
                    foreach (object it in items)
                    {
                        if (it is MediaChannelInfoStruct)
                        {
                            MediaChannelInfoStruct item=it as MediaChannelInfoStruct;
                            MediaChannelSettings newchannel = new MediaChannelSettings(ElleviaRegistry.NewResourceGUID) { MediaChannel = item };
                            selectedItem = newchannel;
                            channelList.Add(newchannel);
                        }
                    }

                    // Entries stay in the list whatever UpdateChannels returns; only moving the
                    // selection depends on an Ok result. Example: dropping two channels onto an
                    // empty list adds both and, on Ok, selects the second.
                    if(UpdateChannels()==ElleviaRegistryMacroResult.Ok)
                    if (selectedItem != null)
                        SelectedCycleChannel = selectedItem;
                }
            }
            catch (Exception)
            {
            }
        }

        public RelayCommand OnDropMediaChannelCommand
        {
            get
            {
                // Created lazily on first read and then reused. Its can-execute always returns
                // true.
                if (onDropMediaChannelCommand == null)
                {
                    onDropMediaChannelCommand = new RelayCommand((param) => this.OnDropMediaChannelCommandExecute(param), //execute method
                        (param) =>
                        {
                            return true;
                        });
                }
                return onDropMediaChannelCommand;
            }
            set
            {
                onDropMediaChannelCommand = value;
            }
        }

        public bool MoveUpEnabled
        {
            // ChannelList.First() is reached only when a channel is selected, because &&
            // short-circuits. The first entry cannot move up.
            get { return this.SelectedCycleChannel!=null && this.SelectedCycleChannel != ChannelList.First(); }
        }

        public bool MoveDownEnabled
        {
            // The last entry cannot move down; the same short-circuit applies as in MoveUpEnabled.
            get { return this.SelectedCycleChannel!=null && this.SelectedCycleChannel != ChannelList.Last() ; }
        }
        
        private RelayCommand					onMoveSelectedPositionUpCommand;

        private void OnMoveSelectedPositionUpExecute(object param)
        {
            try
            {
                if (this.SelectedCycleChannel != null)
                {
                    int selectedIndex = this.ChannelList.IndexOf(this.SelectedCycleChannel);
                    // Index 0 is already at the top.
                    if (selectedIndex > 0)
                    {
                        // Example: [A, B, C] with C selected becomes [A, C, B].
                        // WriteChannelsToRegistry then gives C order 1 and B order 2.
                        this.ChannelList.Move(selectedIndex, selectedIndex - 1);
                        // Both flags change after a move, so both are raised to refresh the
                        // enabled state of the buttons.
                        ExecuteNotifyChanged("MoveUpEnabled");
                        ExecuteNotifyChanged("MoveDownEnabled");
                        this.UpdateChannels();

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public RelayCommand OnMoveSelectedPositionUpCommand
        {
            get
            {
                if (onMoveSelectedPositionUpCommand == null)
                {
                    onMoveSelectedPositionUpCommand = new RelayCommand((param) => this.OnMoveSelectedPositionUpExecute(param), //execute method
                        (param) =>
                        {
                            // Re-evaluated each time the command is queried, so the button follows
                            // the current selection.
                            return MoveUpEnabled;
                        });
                }
                return onMoveSelectedPositionUpCommand;
            }
            set
            {
                onMoveSelectedPositionUpCommand = value;
            }
        }

        private RelayCommand onMoveSelectedPositionDownCommand;

        private void OnMoveSelectedPositionDownExecute(object param)
        {
            try
            {
                if (this.SelectedCycleChannel != null)
                {
                    int selectedIndex = this.ChannelList.IndexOf(this.SelectedCycleChannel);
                    // The entry at Count-1 is already at the bottom.
                    if (selectedIndex < this.ChannelList.Count-1)
                    {

                        this.ChannelList.Move(selectedIndex, selectedIndex + 1);
                        ExecuteNotifyChanged("MoveUpEnabled");
                        ExecuteNotifyChanged("MoveDownEnabled");
                        this.UpdateChannels();

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public RelayCommand OnMoveSelectedPositionDownCommand
        {
            get
            {
                if (onMoveSelectedPositionDownCommand == null)
                {
                    onMoveSelectedPositionDownCommand = new RelayCommand((param) => this.OnMoveSelectedPositionDownExecute(param), //execute method
                        (param) =>
                        {
                            return MoveDownEnabled;
                        });
                }
                return onMoveSelectedPositionDownCommand;
            }
            set
            {
                onMoveSelectedPositionDownCommand = value;
            }
        }

        private RelayCommand deleteCommand;

        private void OnDeleteChannelExecute(object param)
        {
            // Accepts either a whole cycle, in which case that cycle's selected channel is
            // deleted, or a single channel entry. Any other parameter leaves channel null, and
            // nothing happens.
            MediaChannelSettings channel = null;
            if (param is CycleSettings)
            {
                channel = (param as CycleSettings).SelectedCycleChannel;
            }
            else if (param is MediaChannelSettings)
            {
                channel = param as MediaChannelSettings;
            }

            // The registry delete through DeleteChannelsCallback runs first. The list changes only
            // if it reports Ok.
            if (channel != null &&
                this.DeleteChannel(channel.CycleChannelRegNodeID) == ElleviaRegistryMacroResult.Ok)
            {
                if (channel == this.SelectedCycleChannel)
                {
                    // The new selection is picked before removal, while the index still matches:
                    // the previous entry if there is one, otherwise the next, otherwise none.
                    // Example: in [A, B, C], deleting A selects B, and deleting C selects B.
                    // Deleting the only entry clears the selection.
                    int selectedIndex = ChannelList.IndexOf(channel);
                    if (selectedIndex > 0)
                    {
                        this.SelectedCycleChannel = ChannelList.ElementAt(selectedIndex - 1);
                    }
                    else if (selectedIndex < ChannelList.Count - 1)
                        this.SelectedCycleChannel = ChannelList.ElementAt(selectedIndex + 1);
                    else
                        this.SelectedCycleChannel = null;
                    ChannelList.Remove(channel);
                }
                else
                {
                    ChannelList.Remove(channel);
                }
                // Pushes the shortened list so the owner can write the remaining orders.
                UpdateChannels();
            }
        }

        public RelayCommand DeleteCommand
        {
            get
            {
                if (deleteCommand == null)
                {
                    deleteCommand = new RelayCommand((param) => this.OnDeleteChannelExecute(param), //execute method
                        (param) =>
                        {
                            return true;
                        });
                }
                return deleteCommand;
            }
            set
            {
                deleteCommand = value;
            }
        }

		private RelayCommand					onAddGlobalMediaChannelCommand;

        private void OnAddGlobalNumberExecute(object param)
        {
            try
            {
				MediaChannelSettings selectedItem = null;
                // Only an int parameter adds an entry. The new entry takes its global number from
                // GNR and a fresh GUID from ElleviaRegistry.NewResourceGUID.
                if (param is int && param!=null)
                {
					Convert.ToInt32(param);
					MediaChannelSettings newchannel = new MediaChannelSettings(ElleviaRegistry.NewResourceGUID,this.GNR);
					this.channelList.Add(newchannel);
					selectedItem = newchannel;
                }
                // UpdateChannels runs even when no entry was added. The selection moves to the new
                // entry only on Ok.
                if(UpdateChannels()==ElleviaRegistryMacroResult.Ok)
				if (selectedItem != null)
					this.SelectedCycleChannel = selectedItem;
            }
            catch (Exception)
            {
            }
        }

		public RelayCommand OnAddGlobalMediaChannelCommand
		{
			get
			{
				if (onAddGlobalMediaChannelCommand == null)
				{
					onAddGlobalMediaChannelCommand = new RelayCommand((param) => this.OnAddGlobalNumberExecute(param), //execute method
						(param) =>
						{
							return true;
						});
				}
				return onAddGlobalMediaChannelCommand;
			}
			set
			{
				onAddGlobalMediaChannelCommand = value;
			}
		}

		/// <summary>
		/// Returns whatever the owner's callback returns, or Error when none is set.
		/// </summary>
		private ElleviaRegistryMacroResult Update()
		{
			if (this.UpdateCallback != null)
				return UpdateCallback(this);
			return ElleviaRegistryMacroResult.Error;
		}

		private ElleviaRegistryMacroResult UpdateChannels()
		{
			if (this.UpdateChannelsCallback != null)
				return UpdateChannelsCallback(this);
			return ElleviaRegistryMacroResult.Error;
		}

		private ElleviaRegistryMacroResult DeleteChannel(Guid posID)
        {
            if (this.DeleteChannelsCallback != null) 
                return this.DeleteChannelsCallback(posID);
            return ElleviaRegistryMacroResult.Error;
        }

		internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry)
		{
			if (Registry != null)
			{
				// Writes only the cycle's own fields; channels are written separately by
				// WriteChannelsToRegistry.
				return Registry.SetCycleSettings(ref cycleRegNodeID,cycleName,description,cycleID,cycleTime,isActive);
			}
			else
				return ElleviaRegistryMacroResult.Error;
		}

		internal ElleviaRegistryMacroResult WriteChannelsToRegistry(ElleviaRegistry Registry)
		{
			if (Registry != null)
			{
				// Order follows list position from 0 upward. The results of the per-channel writes
				// are not checked: Ok is returned once every channel has been written.
				int order = 0;
                foreach (MediaChannelSettings channel in this.ChannelList)
                {
                    channel.WriteToRegistry(Registry,cycleRegNodeID,order++);
                }
                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;
		}

        /// <summary>
        /// Signatures the owner supplies: one removes a registry entry by node ID, the other writes
        /// a whole cycle or its channels.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult DeleteRegistryEntryDelegate(Guid entry);
        internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate(CycleSettings cycle);

	}

}
