using Ellevia.Components.WPF;

namespace MediaChannelWizard.Models
{
	/// <summary>
	/// This class is a wrapper for MediaChannelWizardModel.Global to simplify access and databind for WPF.
	/// </summary>
	class MediaChannelWizardModelGlobalClass : NotifyPropertyChangedBase
	{
		public MediaChannelWizardModelGlobalClass()
		{
		}

		public MediaChannelWizardModel Global
		{
			get
			{
				// Each read returns the current static instance, so bindings always see
				// MediaChannelWizardModel.Global rather than a copy taken at construction.
				return MediaChannelWizardModel.Global;
			}
		}
	}
}
