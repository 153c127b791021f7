using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Every Hci deals with Messages. The abstact class <b>MessageGroup</b> provides the fundamental communication - member functions used by, 
	/// and classes derived from it like <b>MessageGroupDebug, MessageGroup1, MessageGroup2, MessageGroup3, MessageGroup4</b> etc.<br>
	/// Every MessageGroup defines a group of related Messages by its protocol version dependent/independent structure and its type. 
	/// There are Messages for each MessageGroup <u>type</u> (like mgvCashLevels, mgvCcAuthorization, etc) available.
	/// </summary>
	/// <remarks>
	/// In principle: One message type for a message group type is defined. You are only able to create &lt;message group type&gt; instances by the
 	/// following facility method calls: mgvCashLevels1, mgvCashLevels2, mgvCashLevels3 etc. or CreateMessageGroup1, 
	/// CreateMessageGroup2 ...  CreateMessageGroup999. Every dedicated portable product feature is implemented into a protocol version dependent set of 
	/// physical message groups. For example: we get a constant interface with "ShiftReports(int deviceId)" method for any mgvShiftReports1, mgvShiftReports2 
	/// or an mgvShiftReports3 instance. Note: The deviceId may vary within the different message group versions protocols, but the interface will be kept 
	/// alive by a unique message group type. This means in each protocol version there may be only one independent message group type instance created. 
	/// CreateMessageGroup<b>&lt;message group type&gt;</b> methods like "mgvShiftreports2" methods or "CreateMessageGroup2" support/work with message
 	/// groups of the same type only. If such a group is used but not supported by the according Equipment , the Get<message group type>() call will fail 
	/// and return null instead of a valid message group reference.
	/// </remarks>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F11D4C7F-FF66-4638-B2CE-F14BFCB37369")]
    public abstract class MessageGroup : IMessageGroup, IDisposable
    {
        /// <summary>
        /// Set once Dispose has run, even when it throws. After that, SendRequest refuses all
        /// further work.
        /// </summary>
        internal bool disposed;
	    internal Facility facility;
		internal int version;
		internal MessageGroupType type;

        /// <summary>
        /// Counts dialogs sent through SendRequest that have not yet been ended by EndRequest or
        /// CancelRequest. Every change to it happens under lock(this).
        /// </summary>
        private int pendingDialogs;
		private requestMessageHandler myRequestMessageHandler;
        /// <summary>
        /// Shared by all message groups in the process. It stays code page 1252 until it is
        /// replaced through the Encoding property.
        /// </summary>
        private static System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(1252);

	    private delegate void requestMessageHandler(MessageData request);

		// construction and destruction

	    protected MessageGroup(Facility facility, MessageGroupType type, int version)
	    {
		    this.facility = facility;
		    this.type = type;
		    this.version = version;

		    this.pendingDialogs = 0;
		    this.disposed = false;
		    // Kept as a delegate so RequestReceived can start ProcessRequest with BeginInvoke
		    // instead of running it on the receiving thread.
		    this.myRequestMessageHandler = new requestMessageHandler(ProcessRequest);
		}
        ~MessageGroup()
        {
            // Finalizer path. With disposing false, the pending check and the facility cancel are
            // skipped, and the group is only marked disposed.
            this.Dispose(false); // Dispose Aufruf durch den Destruktor (von Hand)
        }
        protected virtual void Dispose(bool disposing)
        {
            try
            {
                // Only the first Dispose call does any work; later calls do nothing.
                if (!this.disposed)
                {
                    if (disposing)
                    {
                        lock (this)
                        {
                            // Explicit disposal while a dialog is still in flight throws
                            // RequestsPending. The finally block still marks the group disposed,
                            // so CancelMessageGroup is never reached in that case.
                            if (this.pendingDialogs != 0)
                            {
                                throw new HciException("Still requests pending for MessageGroup", GetType().Name, HciError.RequestsPending);
                            }
                        }
                        this.facility.CancelMessageGroup(this);
                    }
                }
            }
            finally
            {
                this.disposed = true;     
            }
        }

	    internal void RequestReceived(Message request)
	    {
		    // no blocking here, because it is reentrant if other requests are received
		    // while handler is still running

            MessageData response = new Acknowledge1();
            // ProcessRequest runs asynchronously, so the acknowledge below goes out without
            // waiting for the handler. Handlers for several requests may run at the same time.
            myRequestMessageHandler.BeginInvoke(request.Data, null, null);
		    // The acknowledge carries the request's consecutive number so the equipment can pair
		    // it with its request.
		    facility.SendResponse(response, request.Header.Consecutive);
	    }
        /// <summary>
        /// By default incoming requests are ignored. Derived groups override this to handle them.
        /// </summary>
        protected virtual void ProcessRequest(MessageData request)
        {}
        internal void SendRequest(Dialog dialog)
        {
            // Checked before the counter is raised, so a disposed group never gains a pending
            // dialog.
            if (disposed)
		    {
			    throw new ObjectDisposedException(GetType().Name + "-Instance");
            }
            
            lock (this)
		    {
			    // The count is raised before the facility sends, so the dialog is already counted
			    // by the time any reply can end it.
			    pendingDialogs++;
		    }
		    facility.SendRequest(dialog);
	    }

        internal void CancelRequest(Dialog dialog)
        {
			lock (this)
			{
				// Undoes the increment made in SendRequest for a dialog that will not complete
				// normally.
				--pendingDialogs;
			}
            facility.UnregisterDialog(dialog);
        }

		// internal member functions

	    internal void EndRequest()
	    {
		    // Pairs with the increment in SendRequest once a dialog has finished.
		    lock (this)
		    {
			    pendingDialogs--;
		    }
		}
		
		// public member functions (order: get, set)

		public MessageGroupType Type 
		{
			get
			{
				return this.type;
			}
		}
		
		public int Version 
		{
			get
			{
				return this.version;
			}
		}
		
		/// <summary>
		/// Gets or sets a new encoding
		/// </summary>
		/// <remarks>
		/// If you are using a non latin character set you should set a new encoding
		/// </remarks>
		internal static System.Text.Encoding Encoding
		{
			get 
			{
				return MessageGroup.encoding;
			}
			set 
			{
				// Replaces the encoding for every message group in the process, not just this one.
				MessageGroup.encoding = value;
			}
		}

        // Hier befindet sich die letztendlich offizielle Methode (nicht finalize()) 
        // zum Entsorgen unbrauchbar gewordener Objekte. (von Hand)
        public void Dispose()
        {
            // With disposing true, the pending-dialog check runs and the group is removed from its
            // facility.
            this.Dispose(true);
            // Der automatische Finalisierungsaufruf des Garbage Collector wird
            // uebergangen:
            GC.SuppressFinalize(this);
        }
    }
}
