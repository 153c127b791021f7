using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{

	/// <summary>
	/// Display text on viewer
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerTextOutput : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>Player-Instance</summary>
		public ElleviaMediaChannelID aViewer
		{
			get
			{
				return mmViewer;
			}
			set
			{
                mmViewer = value;
			}
		}

        /// <summary>
        /// Stored as given. Null and empty text are not rejected here.
        /// </summary>
        private String mmText;
		/// <summary>
		/// Text, that must be shown
		/// </summary>
		public String aText
		{
			get
			{
				return mmText;
			}
			set
			{
                mmText = value;
			}
		}

        /// <summary>
        /// Stores the viewer and text. If any step throws, Dispose(true) runs before the exception
        /// leaves the constructor.
        /// </summary>
        public GCore_Action_ViewerTextOutput(ElleviaMediaChannelID initViewer, String initText)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerTextOutput;
                this.mmViewer = initViewer;
                this.mmText = initText;
                // This must stay last in the try block.
                mmReturnValue = true;	// all done
            }
            finally
            {
                if (!mmReturnValue)
                {
                    Dispose(true);
                }
            }
        }

	}
}
