using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.POSActions
{
	/// <summary>
	/// POS-Barcode reader Command Information
	/// </summary>
	/// <remarks>
	///  Supported by G-Core Dispatcher
	/// <P>
	/// The barcode is transmitted as text to trigger.
	/// <P>
	/// <EM>Pos:</EM> -always trigger the Alarm, the content of
	/// the barcode is checked during replay.
	/// <P>
	/// <EM>Neg:</EM> - trigger the Alarm, if the content of the
	/// scanned barcode matches a put into the pattern list
	/// (Event-Settings / Trigger).
	/// </remarks>
	public class GCore_Action_BarcodeData : ElleviaAction
	{

        private String mmReaderName;
		/// <summary>
		/// Name of event source, that sends a command.
		/// </summary>
		public String aReaderName
		{
			get
			{
				return mmReaderName;
			}
			set
			{
                mmReaderName = value;
			}
		}

        private DateTimeOffset mmTimeStamp;
		/// <summary>
		/// recording time stamp
		/// </summary>
		public DateTimeOffset aTimeStamp
		{
			get
			{
				return mmTimeStamp;
			}
			set
			{
                mmTimeStamp = value;
			}
		}

        /// <summary>
        /// Raw scanned text, stored as given. Matching against patterns happens elsewhere, as the
        /// remarks describe.
        /// </summary>
        private String mmBarcode;
		/// <summary>
		/// Barcode that was read
		/// </summary>
		public String aBarcode
		{
			get
			{
				return mmBarcode;
			}
			set
			{
                mmBarcode = value;
			}
		}

        /// <summary>
        /// Stores the reader name, timestamp and barcode unchecked. If any step throws, the finally
        /// block disposes the action and the exception still propagates.
        /// </summary>
        public GCore_Action_BarcodeData(String initReaderName, DateTimeOffset initTimeStamp, String initBarcode)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_BarcodeData;
                this.mmReaderName = initReaderName;
                // DateTimeOffset is a value type, so this local is a plain copy with the same
                // instant and offset.
                DateTimeOffset mmInitTime = initTimeStamp;
                this.mmTimeStamp = mmInitTime;
                this.mmBarcode = initBarcode;
                // This must stay last so that every earlier step is covered by the dispose on
                // failure.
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "ReaderName", aReaderName);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "Barcode", aBarcode);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_BarcodeData; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_BarcodeData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_BarcodeData))
			{
				GCore_Action_BarcodeData action = new GCore_Action_BarcodeData(
					Module1.GetString(nativeAction, "ReaderName"),
					Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
					Module1.GetString(nativeAction, "Barcode"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
    }
}
