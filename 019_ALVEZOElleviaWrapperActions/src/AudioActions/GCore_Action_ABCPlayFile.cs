using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions;



namespace ALVEZO.Ellevia.Wrapper.Actions.AudioActions
{
    /// <summary>
    /// Command object for ac_ABCPlayFile; it holds the file ID, the file name and the repeat flag.
    /// </summary>
    public class GCore_Action_ABCPlayFile : ElleviaAction {

		private long fileID;		// aFileID
		private string fileName;		// aFileName
		private bool autoRepeat;		// aAutoRepeat

        /// <summary>
        /// Initialisierung der der Klasse "GCore_Action_ABCPlayFile".
        /// </summary>
        public GCore_Action_ABCPlayFile(long initFileID, string initFileName, [MarshalAs(UnmanagedType.U1)] bool initAutoRepeat )  {

			// The flag becomes true only once every field is assigned, so a partly built object is
			// disposed in the finally block.
			bool procSucceeded = false;

			try {

				base.ActionCode = GCoreActionCode.ac_ABCPlayFile;

				this.fileID = initFileID;

				this.fileName = initFileName;

				this.autoRepeat = initAutoRepeat;

				procSucceeded = true;

			} finally {

				if (!(procSucceeded)) {
					base.Dispose(true);
				}
			}
        }




        /// <summary>
        /// ID der Datei im eCTS.
        /// </summary>
        public long aFileID
        {
			get {return this.fileID;}
			set {this.fileID=value;}
		}




        /// <summary>
        /// Name der Datei im eCTS.
        /// </summary>
        public string aFileName
        {
			get {return this.fileName;}
			set {this.fileName=value;}
		}




        /// <summary>
        /// Automatische Wiederholung: True - die Datei wird wiederholt abgespielt, false - die Datei wird einmal abgespielt.
        /// </summary>
        public bool aAutoRepeat
        {
			// The flag is marshalled as a single byte (U1) rather than the default four-byte Win32
			// BOOL, so the native side reads it as one byte.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return this.autoRepeat; }

			[param: MarshalAs(UnmanagedType.U1)]
			set { this.autoRepeat = value; }
				
		}
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "FileID", aFileID);
                Module1.SetParameter(nativeAction, "FileName", aFileName);
                Module1.SetParameter(nativeAction, "AutoRepeat", aAutoRepeat);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ABCPlayFile; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ABCPlayFile FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ABCPlayFile))
            {
                GCore_Action_ABCPlayFile action = new GCore_Action_ABCPlayFile(
                    Module1.GetInt64(nativeAction, "FileID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "FileName"),
                    Module1.GetBoolean(nativeAction, "AutoRepeat").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
