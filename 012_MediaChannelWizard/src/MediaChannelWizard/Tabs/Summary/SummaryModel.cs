/*
 * View model for the summary tab. It exposes the shared wizard model and write-only Column0 and
 * Column1 properties, which store column widths in an array without recording undo.
 */
using Ellevia.Components.WPF;
using MediaChannelWizard.Models;

namespace MediaChannelWizard.Tabs.Summary
{
	class SummaryModel : NotifyPropertyChangedBaseUndoRedo
	{
		/// <summary>
		/// Of the 20 slots, only the first two are written here.
		/// </summary>
		double[] columnSizes = new double[20];

		public SummaryModel(UndoRedoCommandList undoRedoList) : base(undoRedoList)
		{

		}

		public double Column0
		{
			set { SetPropertyWithoutUndo(ref columnSizes[0], value); }
		}

		public double Column1
		{
			set { SetPropertyWithoutUndo(ref columnSizes[1], value); }
		}

		public MediaChannelWizardModel Global
		{
			get { return MediaChannelWizardModel.Global; }
		}
	}
}
