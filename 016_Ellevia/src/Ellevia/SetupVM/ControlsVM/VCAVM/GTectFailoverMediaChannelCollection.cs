/*
 * Observable, undo-aware list of failover media channels, tied to a selection collection. Channels
 * passed to the constructor are added without leaving undo entries. Channels added later from a
 * sequence of MediaChannelInfoStruct each get their own registry node through the
 * GTectFailoverMediaChannel constructor. Removing a channel clears its host link and deletes its
 * registry node before the item leaves the list.
 */
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public class GTectFailoverMediaChannelCollection:UndoRedoObservableCollectionWidthAddRemoveCommand<GTectFailoverMediaChannel, IEnumerable>
    {
        private readonly UndoRedoCommandList _undoRedoCommandList;
        private IGCoreObjectsManager _setupConnection;
        public GTectFailoverMediaChannelCollection(UndoRedoCommandList undoRedoCommandList, IGCoreObjectsManager setupConnection, IEnumerable<GTectFailoverMediaChannel> InitChannels, GTectFailoverSelectedMediaChannelCollection SelectedMediaChannels) : base(undoRedoCommandList, SelectedMediaChannels)
        {
            if (setupConnection == null)
            {
                throw new ArgumentException("setupConnection is null");
            }
            if (InitChannels != null)
            {
                // The undo list length is saved so the entries pushed while adding the initial
                // channels can be cut off. This means the initial load cannot be undone.
                var Index = undoRedoCommandList.ListUndo.Count;
                foreach (var MediaChannel in InitChannels)
                {
                    Add(MediaChannel);
                }
                undoRedoCommandList.ListUndo.RemoveRange(Index, undoRedoCommandList.ListUndo.Count - Index);
            }
            this._undoRedoCommandList = undoRedoCommandList;
            _setupConnection = setupConnection;
        }

        public override void Add(IEnumerable x)
        {
            // The foreach casts each element to MediaChannelInfoStruct.
            foreach (MediaChannelInfoStruct mediaChannelInfoStruct in x)
            {
                // A channel whose construction throws, for example because of a null struct, is
                // skipped without flagging the setup as changed. The remaining elements are still
                // added.
                try
                {
                    Add(new GTectFailoverMediaChannel(_undoRedoCommandList, _setupConnection, mediaChannelInfoStruct));
                    _setupConnection.SetSetupChanged(true);
                }
                catch
                {

                }
            }
        }


        public override bool Contains(object value)
        {
            if (value is MediaChannelInfoStruct)
            {
                // Structs are matched by their MediaChannel value, not by reference. A channel
                // already in the list is therefore found even from a different struct instance.
                return this.Any(x =>
                {
                    return x.MediaChannelInfoStruct.MediaChannel == (value as MediaChannelInfoStruct).MediaChannel;
                });
            }
            return base.Contains(value);
        }

        protected override void RemoveItem(int index)
        {
            // Setting AnalyticHost to null goes through the channel's own setter. Unless that
            // setter is skipped, it rewrites the Host link and the channel's settings before the
            // node is deleted.
            this[index].AnalyticHost = null;
            var Registry = _setupConnection?.GetSetupRegistry();
            Registry.FindNode(this[index].Guid)?.DeleteSelf();
            
            _setupConnection.SetSetupChanged(true);
            base.RemoveItem(index);
        }
    }
    
}
