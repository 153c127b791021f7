/*
 * Undo-aware model of a camera group with an id and a name, both set through SetPropertyUndoRedo
 * so that edits go onto the undo/redo list passed to the constructor. ToString returns the name,
 * so a list that shows groups displays it.
 */
using System.Windows.Input;
using GLibNET.WPF;
using Ellevia.Components.WPF;

namespace MediaChannelWizard.Models
{
	class CameraGroup : NotifyPropertyChangedBaseUndoRedo
	{
		public CameraGroup(UndoRedoCommandList undoRedoCommandList) : base(undoRedoCommandList)
		{

		}

		public override string ToString()
		{
			// Returns null until a name has been set.
			return CameraGroupName;
		}

		int cameraGroupId;
		public int CameraGroupId
		{
			get { return cameraGroupId; }
			set { SetPropertyUndoRedo(ref cameraGroupId, value); }
		}

		string cameraGroupName;
		public string CameraGroupName
		{
			get { return cameraGroupName; }
			set { SetPropertyUndoRedo(ref cameraGroupName, value); }
		}

		ICommand editPreviewKeyCommand;
		public ICommand EditPreviewKeyCommand
		{
			get
			{
				if (editPreviewKeyCommand == null)
				{
					editPreviewKeyCommand = new RelayCommand(sender => { },
													sender => true);
				}
				return editPreviewKeyCommand;
			}
			set { editPreviewKeyCommand = value; }
		}
	}
}
