using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Turn stretched Scene Display on or off
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_VCStretchMode : ElleviaAction
	{
        /// <summary>
        /// Viewer that the stretch setting applies to. It is stored as given, with no check.
        /// </summary>
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Video Channel
		/// </summary>
		public ElleviaMediaChannelID aViewer
		{
			get
            {
                return mmViewer;
            }

			set
            {
                this.mmViewer = value;
            }
		}

        private bool mmStretchMode;
		/// <summary>
		/// Activate Scene Stretch Mode
		/// </summary>
		public bool aStretchMode
		{
			get
			{
				return mmStretchMode;
			}
			set
			{
                mmStretchMode = value;
			}
		}

        /// <summary>
        /// Sets the action code first, then the payload. If any step throws, the finally block
        /// disposes the half-built action and the exception still propagates.
        /// </summary>
        public GCore_Action_VCStretchMode(ElleviaMediaChannelID initViewer, bool initStretchMode)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_VCStretchMode;
                this.mmViewer = initViewer;
                this.mmStretchMode = initStretchMode;
                // This must stay the last statement in the try block. Anything placed after it
                // would skip the dispose on failure.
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
