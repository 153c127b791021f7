using System;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml;
using System.Resources;
using System.Security.Cryptography.X509Certificates;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Summary description for Facility.
	/// </summary>
	[Guid("B91DBA86-1407-4b96-B1F3-79A9026FFAB0")]
	[ComVisible(false)]
	public class Facility : IFacility, IDisposable 
	{
		#region Fields

		internal static ResourceManager resourceManager;
		private static ParameterRanges3 check;
		internal static TraceSwitch apiSwitch;
		internal static TraceSwitch messagesSwitch;
		private Hashtable messageGroups = new Hashtable();
		private int facilityId;
		private string name;
		private Hashtable pendingDialogs = Hashtable.Synchronized(new Hashtable());
		private object personalId;
		private bool disposed;
		private HciFormatter formatter;
		private NetworkStream stream;
		private SslStream streamSsl;
		private string sslServer;
		private bool ssl;
		private readonly int headerVersion;
		private IPEndPoint endPoint;
		private Thread thread;
		private Protocol1 protocol;		

        private int consecutive;
		private Thread heartbeatThread;
		private bool bHeartbeatActive;
		private int heartbeatCycleTime;
		private Facility heartbeatFac;
		private Facility heartbeatOwner;
		private bool bUnicodeTransfer;

		private EventHandler onConnectionStateChangedEvent;
		private DeviceStatus1EventHandler onDeviceStateChange1Event;
		private DeviceStatus2EventHandler onDeviceStateChange2Event;
		private DeviceEvents1EventHandler onDeviceEvent1Event; 
		private UserEvents1EventHandler onUserEvent1Event;
		private UserEvents2EventHandler onUserEvent2Event;
		private CountingCategory1EventHandler onCountingCategory1Event;
		private CountingCategory2EventHandler onCountingCategory2Event;
		private CountingArea1EventHandler onCountingArea1Event;
		private CountingArea2EventHandler onCountingArea2Event;
		private Entry1EventHandler onEntries1Event;
		private Exit1EventHandler onExits1Event;
		private Payment1EventHandler onPayments1Event;
		private Payment2EventHandler onPayments2Event;
		private Payment3EventHandler onPayments3Event;
		private Payment4EventHandler onPayments4Event;
		private SystemEvents1EventHandler onSystemEvents1Event;
		private SystemEvents2EventHandler onSystemEvents2Event;
		private SystemEvents3EventHandler onSystemEvents3Event;
		private FacilityDBStatus1EventHandler onFacilityDBState1Event;

		private EventHandler HeartbeatSentEvent;
		private EventHandler HeartbeatFailedEvent;
		private EventHandler HeartbeatAbortEvent;

		#endregion Fields

		public Facility()
		{
			Init(false);
		}

        public Facility(bool unicode)
		{
			Init(unicode);
		}



        protected void Init(bool unicode)
		{
            bUnicodeTransfer = unicode;
			// The static resources are set up once per process. Failures are swallowed, which
			// leaves the switches and ranges null for later use.
			if (resourceManager == null)
			{
				try
				{
					resourceManager = new ResourceManager( "TorvoZo.Parking.HCI.Resource", Assembly.GetExecutingAssembly() );
					check = ParameterRanges3.Ranges;
					apiSwitch = new TraceSwitch("API", "API Calls");
					messagesSwitch = new TraceSwitch("Messages", "Message data");
				}
				catch (Exception)
				{
				}
			}

			// Load definitions for message groups
			XmlDocument definitions = new XmlDocument();
			System.Reflection.Assembly asm = Assembly.GetExecutingAssembly();
			Stream stream = asm.GetManifestResourceStream("TorvoZo.Parking.HCI.Generated.Definitions.xml");
			definitions.Load(stream);
			stream.Close();

			if(bUnicodeTransfer)
			{
				// The encoding is set on the MessageGroup type, so the Facility constructed last
				// decides it for all instances.
				MessageGroup.Encoding = new UnicodeEncoding();
			}
			else
			{
				// Code page 1252 is used when Unicode transfer is off; both sides must agree on
				// it.
				MessageGroup.Encoding = System.Text.Encoding.GetEncoding(1252);
			}

			// The formatter gets the same encoding so that serialized text matches what
			// MessageGroup uses.
			formatter = new HciFormatter(definitions, MessageGroup.Encoding);

			// Create fields and initialize starting values
			thread = new Thread( new ThreadStart(ReceiveMessages) );
			// The reader is a background thread so an open connection does not keep the process
			// alive.
			thread.IsBackground = true;
			// Heartbeat failure is wired to StopHeartbeat from construction on.
			HeartbeatAbortEvent += new EventHandler(StopHeartbeat);
		}
        
		/// <summary>
		/// Method establishes an HCI-Facility-Connection to the parking system using default port 10200.
		/// </summary>
		/// <param name="name">Name of facility.</param>
		/// <param name="facilityId">Id of facility.</param>
		/// <param name="facilityAddress">Hostname or IP address of facility.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// 	Method will stop with an exception if an incorrect 
		/// 	parameter is given.
		/// </exception>
		public void Connect( string name, int facilityId, string facilityAddress )
		{
			Connect( name, facilityId, facilityAddress, 10200 );
		}

        /// <summary>
        /// Method establishes an HCI-Facility-Connection to the parking system using default port 10200.
        /// </summary>
        /// <param name="name">Name of facility.</param>
        /// <param name="facilityId">Id of facility.</param>
        /// <param name="facilityAddress">IP address of facility.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// 	Method will stop with an exception if an incorrect 
        /// 	parameter is given.
        /// </exception>
        [ComVisible(false)]
        public void Connect(string name, int facilityId, long facilityAddress)
        {
            this.connect(name, facilityId, new IPAddress(facilityAddress), 10200 /* default port */, "");
        }



        /// <summary>
		/// Method establishes an HCI-Facility-Connection to the parking system using specified port.
		/// </summary>
		/// <param name="name">Name of facility.</param>
		/// <param name="facilityId">Id of facility.</param>
		/// <param name="facilityAddress">Hostname or IP address of facility.</param>
		/// <param name="port">TCI port of facility.</param>
		/// <exception cref="ArgumentOutOfRangeException">
		/// 	Method will stop with an exception if an incorrect 
		/// 	parameter is given.
		/// </exception>
        [Obsolete("GetHostByAddress is obsoleted for this type, please use GetHostEntry instead. http://go.microsoft.com/fwlink/?linkid=14202")]
		public void Connect( string name, int facilityId, string facilityAddress, int port )
		{
			IPAddress facilityIP;
			try
			{
				// The reverse lookup of the given string is tried first. GetHostEntry is the
				// fallback for host names the first call rejects, and the first resolved address
				// is used.
				facilityIP = Dns.GetHostByAddress( facilityAddress ).AddressList[ 0 ];
			}
			catch (Exception)
			{
				try
				{
					facilityIP = Dns.GetHostEntry( facilityAddress ).AddressList[ 0 ];
				}
				catch (SocketException ex)
				{
					throw new ArgumentException(
						String.Format( CultureInfo.InvariantCulture,
						"The hostname or IP address \"{0}\" is not known.",
						facilityAddress ), "facilityAddress", ex );
				}
			}
			connect( name, facilityId, facilityIP, port, "" );
		}


        /// <summary>
        /// Method establishes an HCI-Facility-Connection to the parking system using specified port.
        /// </summary>
        /// <param name="name">Name of facility.</param>
        /// <param name="facilityId">Id of facility.</param>
        /// <param name="facilityAddress">IP address of facility.</param>
        /// <param name="port">TCI port of facility.</param>
        /// <exception cref="ArgumentOutOfRangeException">
        /// 	Method will stop with an exception if an incorrect 
        /// 	parameter is given.
        /// </exception>
        [ComVisible(false)]
        public void Connect(string name, int facilityId, long facilityAddress, int port)
        {
            this.connect(name, facilityId, new IPAddress(facilityAddress), port, "");
        }




        /// <summary>
        ///  Establishes an HCI-SSL-Facility-Connection to the parking system using the 
        /// specified port.
        /// </summary>
        /// <param name="name">The name of the facility.</param>
        /// <param name="facilityId">The facility identifier.</param>
        /// <param name="facilityAddress">The facility address.</param>
        /// <param name="port">The port.</param>
        /// <param name="sslServer">The server name must match the name on the server certificate.</param>
        public void Connect(string name, int facilityId, string facilityAddress, int port, string sslServer)
        {
            // The ssl flag is set before connecting and never reset, so it also selects the stream
            // used for all later sends and reads.
            ssl = true;
            IPAddress facilityIP;
            try
            {
                facilityIP = Dns.GetHostEntry(facilityAddress).AddressList[0];
            }
            catch (SocketException ex)
            {
                throw new ArgumentException(
                    String.Format(CultureInfo.InvariantCulture,
                    "The hostname or IP address \"{0}\" is not known.",
                    facilityAddress), "facilityAddress", ex);
            }

            connect(name, facilityId, facilityIP, port, sslServer);
        }

        /// <summary>
        ///  Establishes an HCI-SSL-Facility-Connection to the parking system using the 
        /// specified port.
        /// </summary>
        /// <param name="name">The name of the facility.</param>
        /// <param name="facilityId">The facility identifier.</param>
        /// <param name="facilityAddress">The facility address.</param>
        /// <param name="port">The port.</param>
        /// <param name="sslServer">The server name must match the name on the server certificate.</param>
        [ComVisible(false)]
        public void Connect(string name, int facilityId, long facilityAddress, int port, string sslServer)
        {
            ssl = true;
            this.connect(name, facilityId, new IPAddress(facilityAddress), port, sslServer);
        }




        /// <summary>
		/// Closes down the HCI connection and releases the facility object 
		/// (does the same as Dispose(true)).
		/// </summary>
		/// <remarks>
		/// Implementing Close() to call Dispose() is a common .NET design pattern.
		/// </remarks>
		/// <seealso cref="Dispose"/>
		public void Close()
		{
			// Finalization is suppressed because Dispose(true) has already released everything.
			Dispose( true );
			GC.SuppressFinalize( this );
		}
						
		/// <summary>	
		/// Sinalizes all messagegroups already initiallized on a Facility that
		/// the Facility has changed value from Connected to Disconnected or vice 
		/// versa.
		/// </summary>													
		public event EventHandler ConnectionStateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onConnectionStateChangedEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onConnectionStateChangedEvent -= value;
			}
		}

		#region Session establishment

		/// <summary>
		/// Retrieves a message group with an explicit version number for the device to the HCI. The 
		/// MessageGroup is established by calling this method if no valid session already exists.
		/// </summary>
		/// <param name="messageGroup">The MessageGroupType for which the MessageGroup shall be created. For 
		/// a list of valid MessageGroupTypes please lock up MessageGroupType in the SDK documentation.</param>
		/// <param name="messageGroupVersion">The version of the created MessageGroup.</param>
		/// <returns>An interface to an established MessageGroup.</returns>
		public IMessageGroup GetMessageGroup( MessageGroupType messageGroup, int messageGroupVersion )
		{
			return this.getMessageGroup( messageGroup, messageGroupVersion, true );
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IFacilityManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IFacilityManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IFacilityManagement1.
		/// </remarks>
		/// <returns></returns>
		public IFacilityManagement1 GetFacilityManagement1()
		{
			try
			{
				IFacilityManagement1 mg;
				mg = (IFacilityManagement1)this.getMessageGroup( MessageGroupType.FacilityManagement, 1, true );
                return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




        /// <summary>
        /// Returns an interface reference to the MessageGroup IFacilityManagement2.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session IFacilityManagement2 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface IFacilityManagement2.
        /// </remarks>
        /// <returns></returns>
        public IFacilityManagement2 GetFacilityManagement2()
        {
            try
            {
                IFacilityManagement2 mg;
                mg = (IFacilityManagement2)this.getMessageGroup(MessageGroupType.FacilityManagement, 2, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Returns an interface reference to the MessageGroup IFacilityManagement3.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session IFacilityManagement3 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface IFacilityManagement3.
        /// </remarks>
        /// <returns></returns>
        public IFacilityManagement3 GetFacilityManagement3()
        {
            try
            {
                IFacilityManagement3 mg;
                mg = (IFacilityManagement3)this.getMessageGroup(MessageGroupType.FacilityManagement, 3, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Returns an interface reference to the MessageGroup IFacilityManagement4.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session IFacilityManagement4 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface IFacilityManagement4.
        /// </remarks>
        /// <returns></returns>
        public IFacilityManagement4 GetFacilityManagement4()
        {
            try
            {
                IFacilityManagement4 mg;
                mg = (IFacilityManagement4)this.getMessageGroup(MessageGroupType.FacilityManagement, 4, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Returns an interface reference to the MessageGroup IFacilityManagement5.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session IFacilityManagement5 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface IFacilityManagement5.
        /// </remarks>
        /// <returns></returns>
        public IFacilityManagement5 GetFacilityManagement5()
        {
            try
            {
                IFacilityManagement5 mg;
                mg = (IFacilityManagement5)this.getMessageGroup(MessageGroupType.FacilityManagement, 5, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
		/// Returns an interface reference to the MessageGroup ICarParkCommands1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICarParkCommands1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICarParkCommands1.
		/// </remarks>
		/// <returns></returns>/// 
		public ICarParkCommands1 GetCarParkCommands1()
		{
			try
			{
				ICarParkCommands1 mg;
				mg = (ICarParkCommands1)this.getMessageGroup( MessageGroupType.CarParkCommands, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




        /// <summary>
        /// Returns an interface reference to the MessageGroup ICarParkCommands2.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session ICarParkCommands2 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface ICarParkCommands2.
        /// </remarks>
        /// <returns></returns>
        public ICarParkCommands2 GetCarParkCommands2()
        {
            try
            {
                ICarParkCommands2 mg;
                mg = (ICarParkCommands2)this.getMessageGroup(MessageGroupType.CarParkCommands, 2, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




        /// <summary>
        /// Returns an interface reference to the MessageGroup ICarParkCommands3.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session ICarParkCommands3 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface ICarParkCommands3.
        /// </remarks>
        /// <returns></returns>
        public ICarParkCommands3 GetCarParkCommands3()
        {
            try
            {
                ICarParkCommands3 mg;
                mg = (ICarParkCommands3)this.getMessageGroup(MessageGroupType.CarParkCommands, 3, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands1.
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands1 GetDeviceCommands1()
		{
			try
			{
				IDeviceCommands1 mg;
				mg = (IDeviceCommands1)this.getMessageGroup( MessageGroupType.DeviceCommands, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands2.
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands2 GetDeviceCommands2()
		{
			try
			{
				IDeviceCommands2 mg;
				mg = (IDeviceCommands2)this.getMessageGroup( MessageGroupType.DeviceCommands, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}
        



        /// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands3.
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands3 GetDeviceCommands3()
		{
			try
			{
				IDeviceCommands3 mg;
				mg = (IDeviceCommands3)this.getMessageGroup( MessageGroupType.DeviceCommands, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands4.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands4 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands4.
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands4 GetDeviceCommands4()
		{
			try
			{
				IDeviceCommands4 mg;
				mg = (IDeviceCommands4)this.getMessageGroup( MessageGroupType.DeviceCommands, 4, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands5.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands5 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands5.
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands5 GetDeviceCommands5()
		{
			try
			{
				IDeviceCommands5 mg;
				mg = (IDeviceCommands5)this.getMessageGroup( MessageGroupType.DeviceCommands, 5, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands6.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands6 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands6
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands6 GetDeviceCommands6()
		{
			try
			{
				IDeviceCommands6 mg;
				mg = (IDeviceCommands6)this.getMessageGroup( MessageGroupType.DeviceCommands, 6, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}


		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceCommands7.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceCommands7 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceCommands7
		/// </remarks>
		/// <returns></returns>
		public IDeviceCommands7 GetDeviceCommands7()
		{
			try
			{
				IDeviceCommands7 mg;
				mg = (IDeviceCommands7)this.getMessageGroup( MessageGroupType.DeviceCommands, 7, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceStatus1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceStatus1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceStatus1.
		/// </remarks>
		/// <returns></returns>
		public IDeviceStatus1 GetDeviceStatus1()
		{
			try
			{
				IDeviceStatus1 mg;
				mg = (IDeviceStatus1)this.getMessageGroup( MessageGroupType.DeviceStatus, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceStatus2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceStatus2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceStatus2.
		/// </remarks>
		/// <returns></returns>
		public IDeviceStatus2 GetDeviceStatus2()
		{
			try
			{
				IDeviceStatus2 mg;
				mg = (IDeviceStatus2)this.getMessageGroup( MessageGroupType.DeviceStatus, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IDeviceEvents1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IDeviceEvents1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IDeviceEvents1.
		/// </remarks>
		/// <returns></returns>
		public IDeviceEvents1 GetDeviceEvents1()
		{
			try
			{
				IDeviceEvents1 mg;
				mg = (IDeviceEvents1)this.getMessageGroup( MessageGroupType.DeviceEvents, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IUserEvents1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IUserEvents1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IUserEvents1.
		/// </remarks>
		/// <returns></returns>
		public IUserEvents1 GetUserEvents1()
		{
			try
			{
				IUserEvents1 mg;
				mg = (IUserEvents1)this.getMessageGroup( MessageGroupType.UserEvents, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IUserEvents2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IUserEvents2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IUserEvents2.
		/// </remarks>
		/// <returns></returns>
		public IUserEvents2 GetUserEvents2()
		{
			try
			{
				IUserEvents2 mg;
				mg = (IUserEvents2)this.getMessageGroup( MessageGroupType.UserEvents, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICountingCategory1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICountingCategory1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICountingCategory1.
		/// </remarks>
		/// <returns></returns>
		public ICountingCategory1 GetCountingCategory1()
		{
			try
			{
				ICountingCategory1 mg;
				mg = (ICountingCategory1)this.getMessageGroup( MessageGroupType.CountingCategory, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICountingCategory2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICountingCategory2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICountingCategory22.
		/// </remarks>
		/// <returns></returns>
		public ICountingCategory2 GetCountingCategory2()
		{
			try
			{
				ICountingCategory2 mg;
				mg = (ICountingCategory2)this.getMessageGroup( MessageGroupType.CountingCategory, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICountingArea1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICountingArea1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICountingArea1.
		/// </remarks>
		/// <returns></returns>
		public ICountingArea1 GetCountingArea1()
		{
			try
			{
				ICountingArea1 mg;
				mg = (ICountingArea1)this.getMessageGroup( MessageGroupType.CountingArea, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICountingArea2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICountingArea2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICountingArea22.
		/// </remarks>
		/// <returns></returns>
		public ICountingArea2 GetCountingArea2()
		{
			try
			{
				ICountingArea2 mg;
				mg = (ICountingArea2)this.getMessageGroup( MessageGroupType.CountingArea, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IRemoteEventMessaging1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IRemoteEventMessaging1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IRemoteEventMessaging22.
		/// </remarks>
		/// <returns></returns>
		public IRemoteEventMessaging1 GetRemoteEventMessaging1()
		{
			try
			{
				IRemoteEventMessaging1 mg;
				mg = (IRemoteEventMessaging1)this.getMessageGroup( MessageGroupType.RemoteEventMessaging, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IShiftReports1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IShiftReports1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IShiftReports1.
		/// </remarks>
		/// <returns></returns>
		public IShiftReports1 GetShiftReports1()
		{
			try
			{
				IShiftReports1 mg;
				mg = (IShiftReports1)this.getMessageGroup( MessageGroupType.ShiftReports, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IShiftReports2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IShiftReports2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IShiftReports2.
		/// </remarks>
		/// <returns></returns>
		public IShiftReports2 GetShiftReports2()
		{
			try
			{
				IShiftReports2 mg;
				mg = (IShiftReports2)this.getMessageGroup( MessageGroupType.ShiftReports, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IShiftReports3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IShiftReports3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IShiftReports3.
		/// </remarks>
		/// <returns></returns>
		public IShiftReports3 GetShiftReports3()
		{
			try
			{
				IShiftReports3 mg;
				mg = (IShiftReports3)this.getMessageGroup( MessageGroupType.ShiftReports, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




		/// <summary>
		/// Returns an interface reference to the MessageGroup IShiftReports4.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IShiftReports4 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IShiftReports4.
		/// </remarks>
		/// <returns></returns>
		public IShiftReports4 GetShiftReports4()
		{
			try
			{
				IShiftReports4 mg;
				mg = (IShiftReports4)this.getMessageGroup( MessageGroupType.ShiftReports, 4, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICustomerManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICustomerManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICustomerManagement1.
		/// </remarks>
		/// <returns></returns>
		public ICustomerManagement1 GetCustomerManagement1()
		{
			try
			{
				ICustomerManagement1 mg;
				mg = (ICustomerManagement1)this.getMessageGroup( MessageGroupType.CustomerManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}

		


		/// <summary>
		/// Returns an interface reference to the MessageGroup ICustomerManagement2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICustomerManagement2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICustomerManagement2.
		/// </remarks>
		/// <returns></returns>
		public ICustomerManagement2 GetCustomerManagement2()
		{
			try
			{
				ICustomerManagement2 mg;
				mg = (ICustomerManagement2)this.getMessageGroup( MessageGroupType.CustomerManagement, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICustomerManagement3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICustomerManagement3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICustomerManagement3.
		/// </remarks>
		/// <returns></returns>
		public ICustomerManagement3 GetCustomerManagement3()
		{
			try
			{
				ICustomerManagement3 mg;
				mg = (ICustomerManagement3)this.getMessageGroup( MessageGroupType.CustomerManagement, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICustomerManagement4.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICustomerManagement4 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICustomerManagement4.
		/// </remarks>
		/// <returns></returns>
		public ICustomerManagement4 GetCustomerManagement4()
		{
			try
			{
				ICustomerManagement4 mg;
				mg = (ICustomerManagement4)this.getMessageGroup( MessageGroupType.CustomerManagement, 4, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICustomerManagement5.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICustomerManagement5 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICustomerManagement5.
		/// </remarks>
		/// <returns></returns>
		public ICustomerManagement5 GetCustomerManagement5()
		{
			try
			{
				ICustomerManagement5 mg;
				mg = (ICustomerManagement5)this.getMessageGroup( MessageGroupType.CustomerManagement, 5, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



		
		/// <summary>
		/// Returns an interface reference to the MessageGroup IUserManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IUserManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IUserManagement1.
		/// </remarks>
		/// <returns></returns>
		public IUserManagement1 GetUserManagement1()
		{
			try
			{
				IUserManagement1 mg;
				mg = (IUserManagement1)this.getMessageGroup( MessageGroupType.UserManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IUserManagement2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IUserManagement2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IUserManagement2.
		/// </remarks>
		/// <returns></returns>
		public IUserManagement2 GetUserManagement2()
		{
			try
			{
				IUserManagement2 mg;
				mg = (IUserManagement2)this.getMessageGroup( MessageGroupType.UserManagement, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




        /// <summary>
        /// Returns an interface reference to the MessageGroup IUserManagement3.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session IUserManagement3 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface IUserManagement3.
        /// </remarks>
        /// <returns></returns>
        public IUserManagement3 GetUserManagement3()
        {
            try
            {
                IUserManagement3 mg;
                mg = (IUserManagement3)this.getMessageGroup(MessageGroupType.UserManagement, 3, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }




		/// <summary>
		/// Returns an interface reference to the MessageGroup IContractParkerCardManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IContractParkerCardManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IContractParkerCardManagement1.
		/// </remarks>
		/// <returns></returns>
		public IContractParkerCardManagement1 GetContractParkerCardManagement1()
		{
			try
			{
				IContractParkerCardManagement1 mg;
				mg = (IContractParkerCardManagement1)this.getMessageGroup( MessageGroupType.ContractParkerCardManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IContractParkerCardManagement2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IContractParkerCardManagement2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IContractParkerCardManagement2.
		/// </remarks>
		/// <returns></returns>
		public IContractParkerCardManagement2 GetContractParkerCardManagement2()
		{
			try
			{
				IContractParkerCardManagement2 mg;
				mg = (IContractParkerCardManagement2)this.getMessageGroup( MessageGroupType.ContractParkerCardManagement, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




		/// <summary>
		/// Returns an interface reference to the MessageGroup IContractParkerCardManagement3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IContractParkerCardManagement3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IContractParkerCardManagement3.
		/// </remarks>
		/// <returns></returns>
		public IContractParkerCardManagement3 GetContractParkerCardManagement3()
		{
			try
			{
				IContractParkerCardManagement3 mg;
				mg = (IContractParkerCardManagement3)this.getMessageGroup( MessageGroupType.ContractParkerCardManagement, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IContractParkerCardManagement4.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IContractParkerCardManagement4 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IContractParkerCardManagement4.
		/// </remarks>
		/// <returns></returns>
		public IContractParkerCardManagement4 GetContractParkerCardManagement4()
		{
			try
			{
				IContractParkerCardManagement4 mg;
				mg = (IContractParkerCardManagement4)this.getMessageGroup( MessageGroupType.ContractParkerCardManagement, 4, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




		/// <summary>
		/// Returns an interface reference to the MessageGroup IContractParkerCardManagement5.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IContractParkerCardManagement5 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IContractParkerCardManagement5.
		/// </remarks>
		/// <returns></returns>
		public IContractParkerCardManagement5 GetContractParkerCardManagement5()
		{
			try
			{
				IContractParkerCardManagement5 mg;
				mg = (IContractParkerCardManagement5)this.getMessageGroup( MessageGroupType.ContractParkerCardManagement, 5, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}	




        /// <summary>
        /// Returns an interface reference to the MessageGroup IContractParkerCardManagement6.
        /// </summary>
        /// <remarks>
        /// If there is no existing Session IContractParkerCardManagement6 than it is established. 
        /// If called with an established Session the interface to a new instance 
        /// of this MessageGroup is returned.
        /// 
        /// Returns an reference to the interface IContractParkerCardManagement6.
        /// </remarks>
        /// <returns></returns>
        public IContractParkerCardManagement6 GetContractParkerCardManagement6()
        {
            try
            {
                IContractParkerCardManagement6 mg;
                mg = (IContractParkerCardManagement6)this.getMessageGroup(MessageGroupType.ContractParkerCardManagement, 6, true);
                return mg;
            }
            catch (Exception)
            {
                throw;
            }
        }	




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICreditCardUserManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICreditCardUserManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICreditCardUserManagement1.
		/// </remarks>
		/// <returns></returns>
		public ICreditCardUserManagement1 GetCreditCardUserManagement1()
		{
			try
			{
				ICreditCardUserManagement1 mg;
				mg = (ICreditCardUserManagement1)this.getMessageGroup( MessageGroupType.CreditCardUserManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IReservationManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IReservationManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IReservationManagement1.
		/// </remarks>
		/// <returns></returns>
		public IReservationManagement1 GetReservationManagement1()
		{
			try
			{
				IReservationManagement1 mg;
				mg = (IReservationManagement1)this.getMessageGroup( MessageGroupType.ReservationManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IReservationManagement2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IReservationManagement2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IReservationManagement2.
		/// </remarks>
		/// <returns></returns>
		public IReservationManagement2 GetReservationManagement2()
		{
			try
			{
				IReservationManagement2 mg;
				mg = (IReservationManagement2)this.getMessageGroup( MessageGroupType.ReservationManagement, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IReservationManagement3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IReservationManagement3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IReservationManagement3.
		/// </remarks>
		/// <returns></returns>
		public IReservationManagement3 GetReservationManagement3()
		{
			try
			{
				IReservationManagement3 mg;
				mg = (IReservationManagement3)this.getMessageGroup( MessageGroupType.ReservationManagement, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IReservationManagement4.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IReservationManagement4 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IReservationManagement4.
		/// </remarks>
		/// <returns></returns>
		public IReservationManagement4 GetReservationManagement4()
		{
			try
			{
				IReservationManagement4 mg;
				mg = (IReservationManagement4)this.getMessageGroup( MessageGroupType.ReservationManagement, 4, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IReservationManagement5.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IReservationManagement5 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IReservationManagement5.
		/// </remarks>
		/// <returns></returns>
		public IReservationManagement5 GetReservationManagement5()
		{
			try
			{
				IReservationManagement5 mg;
				mg = (IReservationManagement5)this.getMessageGroup( MessageGroupType.ReservationManagement, 5, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IEntries1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IEntries1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IEntries1.
		/// </remarks>
		/// <returns></returns>
		public IEntries1 GetEntries1()
		{
			try
			{
				IEntries1 mg;
				mg = (IEntries1)this.getMessageGroup( MessageGroupType.Entries, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IExits1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IExits1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IExits1.
		/// </remarks>
		/// <returns></returns>
		public IExits1 GetExits1()
		{
			try
			{
				IExits1 mg;
				mg = (IExits1)this.getMessageGroup( MessageGroupType.Exits, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



		/// <summary>
		/// Returns an interface reference to the MessageGroup IPayments1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IPayments1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IPayments1.
		/// </remarks>
		/// <returns></returns>
		public IPayments1 GetPayments1()
		{
			try
			{
				IPayments1 mg;
				mg = (IPayments1)this.getMessageGroup( MessageGroupType.Payments, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IPayments2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IPayments2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IPayments2.
		/// </remarks>
		/// <returns></returns>
		public IPayments2 GetPayments2()
		{
			try
			{
				IPayments2 mg;
				mg = (IPayments2)this.getMessageGroup( MessageGroupType.Payments, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IPayments3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IPayments3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IPayments3.
		/// </remarks>
		/// <returns></returns>
		public IPayments3 GetPayments3()
		{
			try
			{
				IPayments3 mg;
				mg = (IPayments3)this.getMessageGroup( MessageGroupType.Payments, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IPayments4.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IPayments4 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IPayments4.
		/// </remarks>
		/// <returns></returns>
		public IPayments4 GetPayments4()
		{
			try
			{
				IPayments4 mg;
				mg = (IPayments4)this.getMessageGroup( MessageGroupType.Payments, 4, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ISystemEvents1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ISystemEvents1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ISystemEvents1.
		/// </remarks>
		/// <returns></returns>
		public ISystemEvents1 GetSystemEvents1()
		{
			try
			{
				ISystemEvents1 mg;
				mg = (ISystemEvents1)this.getMessageGroup( MessageGroupType.SystemEvents, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ISystemEvents2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ISystemEvents2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ISystemEvents2.
		/// </remarks>
		/// <returns></returns>
		public ISystemEvents2 GetSystemEvents2()
		{
			try
			{
				ISystemEvents2 mg;
				mg = (ISystemEvents2)this.getMessageGroup( MessageGroupType.SystemEvents, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ISystemEvents3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ISystemEvents3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ISystemEvents3.
		/// </remarks>
		/// <returns></returns>
		public ISystemEvents3 GetSystemEvents3()
		{
			try
			{
				ISystemEvents3 mg;
				mg = (ISystemEvents3)this.getMessageGroup( MessageGroupType.SystemEvents, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IIntercomVideo1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IIntercomVideo1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IIntercomVideo1.
		/// </remarks>
		/// <returns></returns>
		public IIntercomVideo1 GetIntercomVideo1()
		{
			try
			{
				IIntercomVideo1 mg;
				mg = (IIntercomVideo1)this.getMessageGroup( MessageGroupType.IntercomVideo, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IIntercomVideo2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IIntercomVideo2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IIntercomVideo2.
		/// </remarks>
		/// <returns></returns>
		public IIntercomVideo2 GetIntercomVideo2()
		{
			try
			{
				IIntercomVideo2 mg;
				mg = (IIntercomVideo2)this.getMessageGroup( MessageGroupType.IntercomVideo, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IStaffManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IStaffManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IStaffManagement1.
		/// </remarks>
		/// <returns></returns>
		public IStaffManagement1 GetStaffManagement1()
		{
			try
			{
				IStaffManagement1 mg;
				mg = (IStaffManagement1)this.getMessageGroup( MessageGroupType.StaffManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ITransactionHistory1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITransactionHistory1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITransactionHistory1.
		/// </remarks>
		/// <returns></returns>
		public ITransactionHistory1 GetTransactionHistory1()
		{
			try
			{
				ITransactionHistory1 mg;
				mg = (ITransactionHistory1)this.getMessageGroup( MessageGroupType.TransactionHistory, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ITicketProduction1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITicketProduction1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITicketProduction1.
		/// </remarks>
		/// <returns></returns>
		public ITicketProduction1 GetTicketProduction1()
		{
			try
			{
				ITicketProduction1 mg;
				mg = (ITicketProduction1)this.getMessageGroup( MessageGroupType.TicketProduction, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



		/// <summary>
		/// Returns an interface reference to the MessageGroup ITicketProduction2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITicketProduction2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITicketProduction2.
		/// </remarks>
		/// <returns></returns>
		public ITicketProduction2 GetTicketProduction2()
		{
			try
			{
				ITicketProduction2 mg;
				mg = (ITicketProduction2)this.getMessageGroup( MessageGroupType.TicketProduction, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ITicketProduction3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITicketProduction3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITicketProduction3.
		/// </remarks>
		/// <returns></returns>
		public ITicketProduction3 GetTicketProduction3()
		{
			try
			{
				ITicketProduction3 mg;
				mg = (ITicketProduction3)this.getMessageGroup( MessageGroupType.TicketProduction, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}

        

        /// <summary>
		/// Returns an interface reference to the MessageGroup IValidationManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IValidationManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IValidationManagement1.
		/// </remarks>
		/// <returns></returns>
		public IValidationManagement1 GetValidationManagement1()
		{
			try
			{
				IValidationManagement1 mg;
				mg = (IValidationManagement1)this.getMessageGroup( MessageGroupType.ValidationManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup IValidationManagement2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IValidationManagement2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IValidationManagement2.
		/// </remarks>
		/// <returns></returns>
		public IValidationManagement2 GetValidationManagement2()
		{
			try
			{
				IValidationManagement2 mg;
				mg = (IValidationManagement2)this.getMessageGroup( MessageGroupType.ValidationManagement, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



        
        /// <summary>
		/// Returns an interface reference to the MessageGroup IFacilityStatus1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IFacilityStatus1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IFacilityStatus1.
		/// </remarks>
		/// <returns></returns>
		public IFacilityStatus1 GetFacilityStatus1()
		{
			try
			{
				IFacilityStatus1 mg;
				mg = (IFacilityStatus1)this.getMessageGroup( MessageGroupType.FacilityStatus, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



		/// <summary>
		/// Returns an interface reference to the MessageGroup ITicketManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITicketManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITicketManagement1.
		/// </remarks>
		/// <returns></returns>
		public ITicketManagement1 GetTicketManagement1()
		{
			try
			{
				ITicketManagement1 mg;
				mg = (ITicketManagement1)this.getMessageGroup( MessageGroupType.TicketManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



        
        /// <summary>
		/// Returns an interface reference to the MessageGroup ITicketManagement2.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITicketManagement2 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITicketManagement2.
		/// </remarks>
		/// <returns></returns>
		public ITicketManagement2 GetTicketManagement2()
		{
			try
			{
				ITicketManagement2 mg;
				mg = (ITicketManagement2)this.getMessageGroup( MessageGroupType.TicketManagement, 2, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



        
        /// <summary>
		/// Returns an interface reference to the MessageGroup ITicketManagement3.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ITicketManagement3 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ITicketManagement3.
		/// </remarks>
		/// <returns></returns>
		public ITicketManagement3 GetTicketManagement3()
		{
			try
			{
				ITicketManagement3 mg;
				mg = (ITicketManagement3)this.getMessageGroup( MessageGroupType.TicketManagement, 3, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}




		/// <summary>
		/// Returns an interface reference to the MessageGroup ICardBatchManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session ICardBatchManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface ICardBatchManagement1.
		/// </remarks>
		/// <returns></returns>
		public ICardBatchManagement1 GetCardBatchManagement1()
		{
			try
			{
				ICardBatchManagement1 mg;
				mg = (ICardBatchManagement1)this.getMessageGroup( MessageGroupType.CardBatchManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}



		/// <summary>
		/// Returns an interface reference to the MessageGroup IExternalCardSystemManagement1.
		/// </summary>
		/// <remarks>
		/// If there is no existing Session IExternalCardSystemManagement1 than it is established. 
		/// If called with an established Session the interface to a new instance 
		/// of this MessageGroup is returned.
		/// 
		/// Returns an reference to the interface IExternalCardSystemManagement1.
		/// </remarks>
		/// <returns></returns>
		public IExternalCardSystemManagement1 GetExternalCardSystemManagement1()
		{
			try
			{
				IExternalCardSystemManagement1 mg;
				mg = (IExternalCardSystemManagement1)this.getMessageGroup( MessageGroupType.ExternalCardSystemManagement, 1, true );
				return mg;
			}
			catch(Exception)
			{
				throw;
			}			
		}

		#endregion Session establishment

		/// <summary>
		/// Retrieves a message group for the device to the HCI assuming it is already established. If not
		/// accessing members will result in ObjectDisposedExceptions.
		/// </summary>
		/// <param name="messageGroup">The MessageGroupType for which the MessageGroup shall be created. 
		/// For a list of valid MessageGroupTypes please lock up MessageGroupType in the SDK documentation.</param>
		/// <returns>An interface to an established MessageGroup.</returns>
		public IMessageGroup GetMessageGroup( MessageGroupType messageGroup )
		{
			// Version 0 with no establishing: only an already established group is returned,
			// otherwise MessageGroupNotEstablished is thrown.
			return this.getMessageGroup( messageGroup, 0, false );
		}



		#region Properties

		/// <summary>
		/// Gets the id of the facility (0-255.0-255.0-255.0-255 or hostname).
		/// </summary>
		public int Id
		{
			get { return facilityId; }
		}

		/// <summary>
		/// Gets the name of this facility
		/// </summary>
		public string Name
		{
			get { return name; }
		}

		#endregion Properties

		/// <summary>
		/// Returns the textual representation of a facility.
		/// </summary>
		/// <returns>A throwaway debug representation of a facility.</returns>

		public override string ToString()
		{
			return name + " (" + facilityId + ")";
		}

		/// <summary>
		/// Implementation of IDisposeable interface.
		/// </summary>
		void IDisposable.Dispose()
		{
			Close();
		}

		#region Eventhandling

		#endregion Eventhandling

		/// <summary> 
		/// Device state has changed 
		/// </summary> 
		public event DeviceStatus1EventHandler DeviceStateChange1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onDeviceStateChange1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onDeviceStateChange1Event -= value;
			}
		}

		/// <summary> 
		/// Device state has changed 
		/// </summary> 
		public event DeviceStatus2EventHandler DeviceStateChange2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onDeviceStateChange2Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onDeviceStateChange2Event -= value;
			}
		}

		/// <summary> 
		/// New event from device 
		/// </summary> 
		public event DeviceEvents1EventHandler DeviceEvent1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onDeviceEvent1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onDeviceEvent1Event -= value;
			}
		}

		/// <summary> 
		/// User was identified 
		/// </summary> 
		public event UserEvents1EventHandler UserEvent1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onUserEvent1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onUserEvent1Event -= value;
			}
		}

		/// <summary> 
		/// User was identified 
		/// </summary> 
		public event UserEvents2EventHandler UserEvent2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onUserEvent2Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onUserEvent2Event -= value;
			}
		}

		/// <summary> 
		/// Counting category updated 
		/// </summary> 
		public event CountingCategory1EventHandler CountingCategoryStateChange1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onCountingCategory1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onCountingCategory1Event -= value;
			}
		}
        
		/// <summary> 
		/// Counting category updated 
		/// </summary> 
		public event CountingCategory2EventHandler CountingCategoryStateChange2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onCountingCategory2Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onCountingCategory2Event -= value;
			}
		}

		/// <summary> 
		/// Parking area information changed 
		/// </summary> 
		public event CountingArea1EventHandler CountingAreaStateChange1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onCountingArea1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onCountingArea1Event -= value;
			}
		}

		/// <summary> 
		/// Parking area information changed 
		/// </summary> 
		public event CountingArea2EventHandler CountingAreaStateChange2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onCountingArea2Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onCountingArea2Event -= value;
			}
		}

		/// <summary> 
		/// Vehicle 
		/// </summary> 
		public event Entry1EventHandler VehicleEntered1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onEntries1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onEntries1Event -= value;
			}
		}

		/// <summary> 
		/// Vehicle 
		/// </summary> 
		public event Exit1EventHandler VehicleLeft1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onExits1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onExits1Event -= value;
			}
		}

		/// <summary> 
		/// Payment 
		/// </summary> 
		public event Payment1EventHandler Paid1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onPayments1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onPayments1Event -= value;
			}
		}

		/// <summary> 
		/// Payment 
		/// </summary> 
		public event Payment2EventHandler Paid2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onPayments2Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onPayments2Event -= value;
			}
		}

		/// <summary> 
		/// Payment 
		/// </summary> 
		public event Payment3EventHandler Paid3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onPayments3Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onPayments3Event -= value;
			}
		}
        
		/// <summary> 
		/// Payment 
		/// </summary> 
		public event Payment4EventHandler Paid4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onPayments4Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onPayments4Event -= value;
			}
		}

		/// <summary>
		/// List with system events 
		/// </summary>
		public event SystemEvents1EventHandler SystemEvents1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onSystemEvents1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onSystemEvents1Event -= value;
			}
		}

		/// <summary>
		/// List with system events 
		/// </summary>
		public event SystemEvents2EventHandler SystemEvents2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onSystemEvents2Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onSystemEvents2Event -= value;
			}
		}

		/// <summary>
		/// List with system events 
		/// </summary>
		public event SystemEvents3EventHandler SystemEvents3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onSystemEvents3Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onSystemEvents3Event -= value;
			}
		}

		/// <summary> 
		/// Facility now releases the Data-Base-Access 
		/// </summary>
		public event FacilityDBStatus1EventHandler DBStateChanged1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				onFacilityDBState1Event += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				onFacilityDBState1Event -= value;
			}
		}

		#region Destructor and Dispose()

		/// <summary>
		/// Destructor
		/// Ensures a proper disposal of the facility.
		/// </summary>
		~Facility() 
		{
			// The finalizer passes false so that message groups and the stream are left alone.
			Dispose( false );
		}

		/// <summary>
		/// Dispose and close the Facility and all opened MessageGroups. Also
		/// all threads used for network communication to the Facility are
		/// closed.
		/// </summary>
		protected virtual void Dispose( bool disposing )
		{
			if ( apiSwitch.TraceInfo )
			{
				Trace.WriteLine( 
					String.Format( CultureInfo.InvariantCulture,
					"Facility \"{0}\" disposed by {1}",
					this.name,
					disposing ? "Application" : "GarbageCollector"
					), "*");
				Trace.Indent();
			}

			try
			{
				// Stop pending processes...
				if (!this.disposed)
				{
					// With disposing false (finalizer), only the flag is set. Other managed
					// objects may already have been finalized at that point.
					if(disposing)
					{
						// The groups are disposed while iterating over a copy, because
						// CancelMessageGroup writes into messageGroups. Writing into the table
						// being enumerated would break the enumeration.
						Hashtable messageGroups = 
							new Hashtable((IDictionary) this.messageGroups);
						foreach ( MessageGroupType t in messageGroups.Keys )
						{
							MessageGroup g = 
								this.messageGroups[t] as MessageGroup;
							if ( g != null )
							{
								g.Dispose();
							}
						}
                            
						// The groups are disposed before the stream is closed, so their session
						// disconnects can still be sent.
						this.Disconnect();
					}
				}
				else
				{
					if ( apiSwitch.TraceInfo )
					{
						Trace.Indent();
						Trace.WriteLine( "Facility \"" + this.name + 
							"\" is already disposed", "*");
						Trace.Unindent();
					}
				}
			}
			finally
			{
				// The object is marked disposed even if disposing a group throws, so a second
				// Dispose does nothing.
				this.disposed = true;
			}
			Trace.Unindent();
		}

		#endregion Destructor and Dispose()
				
		#region Internal Stuff

		internal void CancelMessageGroup( MessageGroup group )
		{
			try
			{
				this.protocol.SessionDisconnect( group.Type );
			}
			catch(AptException)
			{
				throw;
			}
			finally
			{
				// The routing handlers are detached in finally, so they are removed even when
				// SessionDisconnect throws.
				switch ( group.Type )
				{
					case MessageGroupType.CountingArea:
						int versionCountingArea = group.Version;
						switch (versionCountingArea)
						{
							case 1:
								((CountingArea1) this.messageGroups[group.Type]).StateChange -= 
									new CountingArea1EventHandler(OnCountingAreaStateChange1);
								break;

							case 2:
								((CountingArea2) this.messageGroups[group.Type]).StateChange -= 
									new CountingArea2EventHandler(OnCountingAreaStateChange2);
								break;
						}
						break;
					case MessageGroupType.CountingCategory:
						int versionCountingCategory = group.Version;
						switch (versionCountingCategory)
						{
							case 1:
								((CountingCategory1) this.messageGroups[group.Type]).StateChange -= 
									new CountingCategory1EventHandler(OnCountingCategoryStateChange1);
								break;

							case 2:
								((CountingCategory2) this.messageGroups[group.Type]).StateChange -= 
									new CountingCategory2EventHandler(OnCountingCategoryStateChange2);
								break;
						}
						break;
					case MessageGroupType.DeviceEvents:
						((DeviceEvents1) this.messageGroups[group.Type]).Event -= 
							new DeviceEvents1EventHandler(OnDeviceEvent1);
						break;
					case MessageGroupType.DeviceStatus:
						int versionDevice = group.version;
						switch (versionDevice)
						{
							case 1:
								((DeviceStatus1) messageGroups[group.Type]).StateChange -= 
									new DeviceStatus1EventHandler(OnDeviceStateChange1);
								break;

							case 2:
								((DeviceStatus2) messageGroups[group.Type]).StateChange -= 
									new DeviceStatus2EventHandler(OnDeviceStateChange2);
								break;
						}
						break;
					case MessageGroupType.UserEvents:
						int versionUser = group.version;
						switch (versionUser)
						{
							case 1:
								((UserEvents1) this.messageGroups[group.Type]).Event -= 
									new UserEvents1EventHandler(OnUserEvent1);
								break;

							case 2:
								((UserEvents2) this.messageGroups[group.Type]).Event -= 
									new UserEvents2EventHandler(OnUserEvent2);
								break;
						}
						break;
					case MessageGroupType.Entries:
						((Entries1) this.messageGroups[group.Type]).VehicleEntered -= 
							new Entry1EventHandler(OnVehicleEntered1);
						break;
					case MessageGroupType.Exits:
						((Exits1) messageGroups[group.Type]).VehicleLeft -= 
							new Exit1EventHandler(OnVehicleLeft1);
						break;
					case MessageGroupType.Payments:
						int versionPayment = group.version;
						switch (versionPayment)
						{
							case 1:
								((Payments1) this.messageGroups[group.Type]).Paid -= 
									new Payment1EventHandler(OnPaid1);
								break;

							case 2:
								((Payments2) this.messageGroups[group.Type]).Paid -= 	
									new Payment2EventHandler(OnPaid2);
								break;

							case 3:
								((Payments3) this.messageGroups[group.Type]).Paid -= 
									new Payment3EventHandler(OnPaid3);
								break;

							case 4:
								((Payments4) this.messageGroups[group.Type]).Paid -= 
									new Payment4EventHandler(OnPaid4);
								break;
						}
						break;
					case MessageGroupType.SystemEvents:
						switch (group.version)
						{
							case 1:
								((SystemEvents1) this.messageGroups[group.Type]).Events -= 
									new SystemEvents1EventHandler(OnSystemEvents1);
								break;

							case 2:
								((SystemEvents2) this.messageGroups[group.Type]).Events -= 
									new SystemEvents2EventHandler(OnSystemEvents2);
								break;

							case 3:
								((SystemEvents3) this.messageGroups[group.Type]).Events -=  
									new SystemEvents3EventHandler(OnSystemEvents3);
								break;
						}
						break;
					case MessageGroupType.FacilityStatus:
						((FacilityStatus1) this.messageGroups[group.Type]).DBStateChanged -= 
							new FacilityDBStatus1EventHandler(OnDBStateChanged1);
						break;
					case MessageGroupType.RemoteEventMessaging:
						break;
					case MessageGroupType.ShiftReports:
						break;
					case MessageGroupType.CustomerManagement:
						break;
					case MessageGroupType.UserManagement:
						break;
					case MessageGroupType.ContractParkerCardManagement:
						break;
					case MessageGroupType.CreditCardUserManagement:
						break;
					case MessageGroupType.ReservationManagement:
						break;
				}
				// Setting the slot to null lets a later getMessageGroup call establish the group
				// again.
				this.messageGroups[group.Type] = null;
			}
		}


		internal void SendResponse( MessageData response, int consecNumber )
		{
			// A response is silently dropped when the connection is down; it is not reported as an
			// error.
			lock(this)
			if ( this.isConnected )
			{
				Message message = new Message(
					this.headerVersion,
					this.facilityId,
					consecNumber,
					DateTime.Now,
					MessageType.Response,
					response );

				if ( messagesSwitch.TraceInfo )
				{
					Trace.WriteLine(
						String.Format( CultureInfo.InvariantCulture,
						"Resp. HCI->APT: Header: {0}",
						message.Header.ToString()));
					if ( messagesSwitch.TraceVerbose )
					{
						Trace.Indent();
						Trace.WriteLine(
							String.Format( CultureInfo.InvariantCulture,
							"Data: {0}",
							message.Data.ToString()));
					}
				}
				Trace.WriteLine(
					String.Format( CultureInfo.InvariantCulture,
					"<-   Header: {0}{1}\tData:\t{2}: {3}",
					message.Header.ToString(),
					Environment.NewLine,
					message.Data.GetType().Name,
					message.Data.ToString()),
					"Message");

				if(ssl == true)
				{
					if(bUnicodeTransfer)
					{
						this.formatter.SerializeUnicode( message, this.streamSsl );
					}
					else
					{
						this.formatter.Serialize( message, this.streamSsl );
					}
				}
				else
				{
					if(bUnicodeTransfer)
					{
						this.formatter.SerializeUnicode( message, this.stream );
					}
					else
					{
						this.formatter.Serialize( message, this.stream );
					}
				}
			}
		}


		internal void SendRequest( Dialog dialog )
		{
			if ( !this.isConnected )
			{
				// This is checked outside the lock, so the connection can still drop before the
				// write below.
				throw new ObjectDisposedException("Facilty", "Facility not connected");
			}
			
			// The lock keeps id assignment, registration in pendingDialogs and the write to the
			// stream together. Otherwise two callers could interleave their bytes or take the same
			// id.
			lock(this)
			{
				// Ids wrap at 100000, so the 100000th request reuses id 0. The table's Add throws
				// if a dialog with that id is still waiting for its response.
				dialog.Id = consecutive++ % 100000;
				// The dialog is registered before the request is written, so the receive thread
				// can always find it even when the response arrives at once.
				this.pendingDialogs.Add( dialog.Id, dialog );
				Message message = new Message(
					this.headerVersion,
					this.facilityId,
					dialog.Id,
					DateTime.Now,
					MessageType.Request,
					dialog.Request );

				if ( messagesSwitch.TraceInfo )
				{
					Trace.WriteLine(
						String.Format( CultureInfo.InvariantCulture,
						"Requ. HCI->APT: Header: {0}",
						message.Header.ToString()));
					if ( messagesSwitch.TraceVerbose )
					{
						Trace.Indent();
						Trace.WriteLine(
							String.Format( CultureInfo.InvariantCulture,
							"Data: {0}",
							message.Data.ToString()));
					}
				}
				Trace.WriteLine(
					String.Format( CultureInfo.InvariantCulture,
					"<-   Header: {0}{1}\tData:\t{2}: {3}",
					message.Header.ToString(),
					Environment.NewLine,
					message.Data.GetType().Name,
					message.Data.ToString()),
					"Message");

				if(ssl == true)
				{
					if(bUnicodeTransfer)
					{
						this.formatter.SerializeUnicode( message, this.streamSsl );
					}
					else
					{
						this.formatter.Serialize( message, this.streamSsl );
					}
				}
				else
				{
					if(bUnicodeTransfer)
					{
						this.formatter.SerializeUnicode( message, this.stream );
					}
					else
					{
						this.formatter.Serialize( message, this.stream );
					}
				}
			}
		}


        internal void UnregisterDialog(Dialog dialog)
        {
            this.pendingDialogs.Remove(dialog.Id);
        }

		#endregion Internal Stuff

		#region TCI-facility connection stuff

		/// <summary>
		/// Establishes a TCI-Facility-Connection to the parking system using the 
		/// specified port.
		/// </summary>
		/// <param name="name">The name of the facility.</param>
		/// <param name="facilityId">The facility identifier.</param>
		/// <param name="facilityAddress">The facility address.</param>
		/// <param name="port">The port.</param>
		/// <param name="sslServer">The server name must match the name on the server certificate.</param>
		private void connect( string name, int facilityId, IPAddress facilityAddress, int port, string sslServer)
		{
			Trace.WriteLineIf( apiSwitch.TraceInfo, String.Format( CultureInfo.InvariantCulture,
				"Facility.init(name: {0}, facilityId: {1}, facilityAddress: {2}, port: {3}",
				name,
				facilityId,
				facilityAddress,
				port
				),
				"*");
			// The id is checked against the allowed range before any network activity, which
			// throws on bad input.
			this.facilityId = check.FacilityId( facilityId );
			this.name = name;
			this.endPoint = new IPEndPoint( facilityAddress, port );
			this.sslServer = sslServer;

			Trace.WriteLineIf( apiSwitch.TraceInfo, String.Format( CultureInfo.InvariantCulture,
				"Facility \"{0}\".Connect()",
				this.name ),
				"*");

            try
            {
                if (ssl == true)
                {
                    TcpClient tcpClient;
                    tcpClient = new TcpClient();
                    tcpClient.Connect(this.endPoint);
                    // The second argument is false, so closing the SslStream also closes the TCP
                    // connection.
                    this.streamSsl = new SslStream(tcpClient.GetStream(), false, new RemoteCertificateValidationCallback(ValidateServerCertificate), null);
                }
                else
                {
                    Socket socket;
                    // Create socket and connect to remote address
                    socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    socket.Connect(this.endPoint);
                    // Using this constructor to create a network stream ensures the socket
                    // will be closed when the client closes. Neat.
                    this.stream = new NetworkStream(socket, true);
                }
            }
            catch (Exception)
            {
                // Every connect failure, whether refused, unreachable or a bad endpoint, is
                // reported as NoFacilityListening. The original exception is not kept.
                throw new HciException("Facility not listening", "Facility", HciError.NoFacilityListening);
            }
                        
			try
			{
				if(ssl == true)
				{
					// A watchdog thread closes the SSL stream after 5000 ms so a stalled handshake
					// cannot block Connect indefinitely. It is aborted once authentication
					// returns.
					Thread myThread= new Thread(new ThreadStart(SSLTimeout));
					myThread.Start();
					streamSsl.AuthenticateAsClient(this.sslServer);
                    myThread.Abort();
				}
			}
			catch (Exception e) 
			{
				Console.WriteLine ("Exception: {0}", e.Message);
				if (e.InnerException != null)
				{
					Console.WriteLine ("Inner exception: {0}", e.InnerException.Message);
				}
				Console.WriteLine("Authentication failed - closing the connection.");
				if(this.streamSsl != null)
				{
					this.streamSsl.Close();
					this.streamSsl = null;
				}
				// A failed handshake is passed on to the caller as an exception.
				throw;
			}
			// The reader thread must be running before the protocol probe, otherwise the probe's
			// response would never be read.
			this.onConnectionStateChanged();

			// A Thread can be started only once, so a second Connect on the same Facility throws
			// here.
			this.thread.Start();	

			this.protocol = new Protocol1( this );
			// This probe confirms that the remote side answers for this facility id. If it does
			// not, the connection is dropped and the object cannot be reused.
			if ( !protocol.IsThereAnybodyOutThere() )
			{
				Disconnect();
				disposed = true;
				throw new HciException( String.Format( CultureInfo.InvariantCulture,
					"Facility does not have facility-id \"{0}\".", facilityId ),  
					"Facility.Connect", HciError.WrongFacilityId);
			}
		}

        /// <summary>
        /// Checks the identity of the parking system server by checking the
        /// servers SSL certificate and its chain of trust.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="certificate">The certificate.</param>
        /// <param name="chain">The chain.</param>
        /// <param name="sslPolicyErrors">The SSL policy errors.</param>
        /// <returns></returns>
        public static bool ValidateServerCertificate(
              object sender,
              X509Certificate certificate,
              X509Chain chain,
              SslPolicyErrors sslPolicyErrors)
        {
            // Only certificates without any policy error are accepted. A name mismatch with
            // sslServer or an untrusted chain aborts the handshake.
            if (sslPolicyErrors == SslPolicyErrors.None)
                return true;

            // Do not allow - verify the certificate manually.
            return false;
        }


		#endregion TCI-facility connection stuff

		#region Receive-Handling

		private delegate void ReceiveMessageHandler();

		private void messageProcessed( IAsyncResult result )
		{
			try
			{
				// Each completed asynchronous run immediately starts the next one. An IOException
				// ends the chain and marks the Facility disposed.
				ReceiveMessageHandler doMessageReceived = 
					(ReceiveMessageHandler) result.AsyncState;
				doMessageReceived.EndInvoke( result );
				doMessageReceived.BeginInvoke( 
					new AsyncCallback( messageProcessed ), doMessageReceived );
			}
			catch (IOException)
			{
				// May happen when Facility is disposed.
				this.disposed = true;
			}
		}


		private void ReceiveMessages()
		{
			try
			{
				while( true )
				{
					Message msg;
					if(ssl == true)
					{
						if(bUnicodeTransfer)
						{
							msg = this.formatter.DeserializeUnicode( this.streamSsl );
						}
						else
						{
							msg = this.formatter.Deserialize( this.streamSsl );
						}
					}
					else
					{
						if(bUnicodeTransfer)
						{
							msg = this.formatter.DeserializeUnicode( this.stream );
						}
						else
						{
							msg = this.formatter.Deserialize( this.stream );
						}
					}

					Trace.WriteLine(
						String.Format( CultureInfo.InvariantCulture,
						"->   Header: {0}{1}\tData:\t{2}: {3}",
						msg.Header.ToString(),
						Environment.NewLine,
						msg.Data.GetType().Name,
						msg.Data.ToString()),
						"Message");

					if ( msg.Header.MessageType == MessageType.Response )
					{
						if ( messagesSwitch.TraceInfo )
						{
							System.Diagnostics.Trace.Write("Res APT->HCI: ");
							System.Diagnostics.Trace.Write(msg.Header.ToString());
						}
						if ( messagesSwitch.TraceVerbose )
						{
							System.Diagnostics.Trace.WriteLine(msg.Data.ToString());
						}
						else
						{
							// This writes the line ending for the header written without a newline
							// just above.
							System.Diagnostics.Trace.WriteLine( null ); // terminating CRLF
						}
						Dialog dialog;
						lock(this)
						{
							// Responses are matched to requests through the consecutive number in
							// the header. The entry is removed under the same lock that
							// SendRequest uses to add it.
							dialog = (Dialog)this.pendingDialogs[msg.Header.Consecutive];
						    if ( dialog != null ) this.pendingDialogs.Remove(dialog.Id);
						}
						// The dialog is completed outside the lock so its callbacks cannot block
						// other senders or the receive loop.
						if ( dialog != null ) dialog.ResponseReceived( msg.Data );
					}
					else if ( msg.Header.MessageType == MessageType.Control )
					{
						if ( messagesSwitch.TraceInfo )
						{
							System.Diagnostics.Trace.Write("Ctrl APT->HCI: ");
							System.Diagnostics.Trace.Write(msg.Header.ToString());
						}
						if ( messagesSwitch.TraceVerbose )
						{
							System.Diagnostics.Trace.WriteLine(msg.Data.ToString());
						}
						else
						{
							System.Diagnostics.Trace.WriteLine( null ); // terminating CRLF
						}
						ControlReceived( msg.Data );
					}
					else
					{
						if ( messagesSwitch.TraceInfo )
						{
							System.Diagnostics.Trace.Write("Req APT->HCI: ");
							System.Diagnostics.Trace.Write(msg.Header.ToString());
						}
						if ( messagesSwitch.TraceVerbose )
						{
							System.Diagnostics.Trace.WriteLine(msg.Data.ToString());
						}
						else
						{
							System.Diagnostics.Trace.WriteLine( null ); // terminating CRLF
						}
						((MessageGroup) messageGroups[
							(MessageGroupType) Enum.ToObject(
							typeof(MessageGroupType),msg.Header.GroupType)]).RequestReceived(msg);
					}
				} // while()
			}
			catch (IOException)
			{
				// May happen when Facility is disposed.
			}
            catch (NullReferenceException) // Stream was deleted.
            {
                // May happen by destructor and Id change
            }
			catch (HciInternalException)
			{
				// Never tried, but may happen when something is inproperly 
				// established.
			}
			finally
			{
				
				// Clearing the stream reference here is what makes isConnected false once the
				// receive loop ends for any caught reason. The state event is raised afterwards.
				if(ssl == true)
				{
					this.streamSsl = null;
				}
				else
				{
					this.stream = null;
				}
				onConnectionStateChanged();
			}
		}
        

		#endregion Receive-Handling

		#region Event Routing

		private void OnDeviceStateChange1(object sender, DeviceStatus1EventArgs e)
		{
			if (onDeviceStateChange1Event != null) 
			{
				onDeviceStateChange1Event(sender, e);
			}
		}

		private void OnDeviceStateChange2(object sender, DeviceStatus2EventArgs e)
		{
			if (onDeviceStateChange2Event != null) 
			{
				onDeviceStateChange2Event(sender, e);
			}
		}

		private void OnDeviceEvent1(object sender, DeviceEvents1EventArgs e)
		{
			if (onDeviceEvent1Event != null) 
			{
				onDeviceEvent1Event(sender, e);
			}
		}

		private void OnUserEvent1(object sender, User1EventArgs e)
		{
			if (onUserEvent1Event != null) 
			{
				onUserEvent1Event(sender, e);
			}
		}

		private void OnUserEvent2(object sender, User2EventArgs e)
		{
			if (onUserEvent2Event != null) 
			{
				onUserEvent2Event(sender, e);
			}
		}

		private void OnCountingCategoryStateChange1(object sender, CountingCategory1EventArgs e)
		{
			if (onCountingCategory1Event != null) 
			{
				onCountingCategory1Event(sender, e);
			}
		}

		private void OnCountingCategoryStateChange2(object sender, CountingCategory2EventArgs e)
		{
			if (onCountingCategory2Event != null) 
			{
				onCountingCategory2Event(sender, e);
			}
		}

		private void OnCountingAreaStateChange1(object sender, CountingArea1EventArgs e)
		{
			if (onCountingArea1Event != null) 
			{
				onCountingArea1Event(sender, e);
			}
		}

		private void OnCountingAreaStateChange2(object sender, CountingArea2EventArgs e)
		{
			if (onCountingArea2Event != null) 
			{
				onCountingArea2Event(sender, e);
			}
		}

		private void OnVehicleEntered1(object sender, Entry1EventArgs e)
		{
			if (onEntries1Event != null) 
			{
				onEntries1Event(sender, e);
			}
		}

		private void OnVehicleLeft1(object sender, Exit1EventArgs e)
		{
			if (onExits1Event != null) 
			{
				onExits1Event(sender, e);
			}
		}

		private void OnPaid1(object sender, Payment1EventArgs e)
		{
			if (onPayments1Event != null) 
			{
				onPayments1Event(sender, e);
			}
		}

		private void OnPaid2(object sender, Payment2EventArgs e)
		{
			if (onPayments2Event != null) 
			{
				onPayments2Event(sender, e);
			}
		}

		private void OnPaid3(object sender, Payment3EventArgs e)
		{
			if (onPayments3Event != null) 
			{
				onPayments3Event(sender, e);
			}
		}

		private void OnPaid4(object sender, Payment4EventArgs e)
		{
			if (onPayments4Event != null) 
			{
				onPayments4Event(sender, e);
			}
		}

		private void OnSystemEvents1(object sender, SystemEvents1EventArgs e)
		{
			if (onSystemEvents1Event != null) 
			{
				onSystemEvents1Event(sender, e);
			}
		}

		private void OnSystemEvents2(object sender, SystemEvents2EventArgs e)
		{
			if (onSystemEvents2Event != null) 
			{
				onSystemEvents2Event(sender, e);
			}
		}

		private void OnSystemEvents3(object sender, SystemEvents3EventArgs e)
		{
			if (onSystemEvents3Event != null) 
			{
				onSystemEvents3Event(sender, e);
			}
		}
        
		private void OnDBStateChanged1(object sender, FacilityDBStatus1EventArgs e)
		{
			if (this.onFacilityDBState1Event != null) 
			{
				onFacilityDBState1Event(sender, e);
			}
		}
        
		#endregion Event Routing

		#region Private helper methods

		private IMessageGroup getMessageGroup( MessageGroupType group, 
			int version, bool establishWhenNeeded )
		{
			Trace.WriteLineIf( apiSwitch.TraceInfo, "Facility.getMessageGroup(" +
				"messageGroup(MessageGroupType)=" + group + 
				", messageGroupVersion(int)=" + version + 
				", establishWhenNeeded(bool)=" + establishWhenNeeded, "*");
			
			// Check conditions
			if ( !isConnected )
			{
				throw new ObjectDisposedException(
					this.GetType().Name, "Facility not connected");
			}
			// An existing group is always returned as is. A version mismatch is an error only when
			// establishing was requested; GetMessageGroup(type) passes version 0 and accepts any
			// version.
			if ( messageGroups[group] != null )
			{
				if ( ((MessageGroup) messageGroups[group]).Version != version )
				{
					if ( establishWhenNeeded )
					{
						throw new HciException(
							"MessageGroupVersion does not match Version of established " +
							"MessageGroup", "Facility", HciError.MessageGroupVersionMismatch );
					}
				}
				return (IMessageGroup) messageGroups[group];
			}

			// Create and connect MessageGroup instance
			if ( establishWhenNeeded )
			{
				try
				{
					Assembly a = Assembly.GetExecutingAssembly();
					// The class is found by naming convention. For example, CountingArea with
					// version 2 gives "TorvoZo.Parking.Hci.CountingArea2", so every supported
					// group/version needs a class named that way.
					string className = 
						String.Format( CultureInfo.InvariantCulture,
						"{0}.{1}{2}", 
						"TorvoZo.Parking.Hci", group, version );
					// The lookup ignores case and uses a non-public instance constructor that
					// takes this Facility as its only argument. A type that does not exist makes
					// the cast fail, which ends up as HciUnsupportedMessageGroup below.
					MessageGroup msgGroup = (MessageGroup)
						a.CreateInstance(
						className,
						true,
					    BindingFlags.NonPublic|BindingFlags.Instance,
						null,
						new object[]{this},
						null, null);					
					try
					{
						// The session must be accepted by the facility before the group is stored
						// or subscribed. A failed request therefore leaves no half-registered
						// group behind.
						protocol.RequestSession( (int) group, version );
						// Session established.
						// If this fails, object reference must not be stored.
						messageGroups[group] = msgGroup; 

						// Only event-carrying groups are wired to the Facility's routing handlers.
						// Each case here must have a matching unsubscription in
						// CancelMessageGroup.
						switch ( group )
						{
							case MessageGroupType.DeviceStatus:
								switch (version)
								{
									case 1:
										((DeviceStatus1) msgGroup).StateChange += 
											new DeviceStatus1EventHandler(OnDeviceStateChange1); 
										break;
                                    
									case 2:
										((DeviceStatus2) msgGroup).StateChange += 
											new DeviceStatus2EventHandler(OnDeviceStateChange2); 
										break;
								}
								break;
							case MessageGroupType.DeviceEvents:
								((DeviceEvents1) msgGroup).Event += 
									new DeviceEvents1EventHandler(OnDeviceEvent1);
								break;
							case MessageGroupType.UserEvents:
								switch (version)
								{
									case 1:
										((UserEvents1) msgGroup).Event += 
											new UserEvents1EventHandler(OnUserEvent1);
										break;

									case 2:
										((UserEvents2) msgGroup).Event += 
											new UserEvents2EventHandler(OnUserEvent2);
										break;
								}
								break;
							case MessageGroupType.CountingCategory:
								switch (version)
								{
									case 1:
										((CountingCategory1) msgGroup).StateChange += 
											new CountingCategory1EventHandler(OnCountingCategoryStateChange1);
										break;
                                    
									case 2:
										((CountingCategory2) msgGroup).StateChange += 
											new CountingCategory2EventHandler(OnCountingCategoryStateChange2);
										break;
								}
								break;
							case MessageGroupType.CountingArea:
								switch (version)
								{
									case 1:
										((CountingArea1) msgGroup).StateChange += 
											new CountingArea1EventHandler(OnCountingAreaStateChange1);
										break;

									case 2:
										((CountingArea2) msgGroup).StateChange += 
											new CountingArea2EventHandler(OnCountingAreaStateChange2);
										break;
								}
								break;
							case MessageGroupType.Entries:
								((Entries1) msgGroup).VehicleEntered += 
									new Entry1EventHandler(OnVehicleEntered1);
								break;
							case MessageGroupType.Exits:
								((Exits1) msgGroup).VehicleLeft += 
									new Exit1EventHandler(OnVehicleLeft1);
								break;
							case MessageGroupType.Payments:
								switch (version)
								{
									case 1:
										((Payments1) msgGroup).Paid += 
											new Payment1EventHandler(OnPaid1);
										break;

									case 2:
										((Payments2) msgGroup).Paid += 
											new Payment2EventHandler(OnPaid2);
										break;

									case 3:
										((Payments3) msgGroup).Paid += 
											new Payment3EventHandler(OnPaid3);
										break;
										
									case 4:
										((Payments4) msgGroup).Paid += 
											new Payment4EventHandler(OnPaid4);
										break;
								}
								break;
							case MessageGroupType.SystemEvents:
								switch (version)
								{
									case 1:
										((SystemEvents1) msgGroup).Events += 
											new SystemEvents1EventHandler(OnSystemEvents1);
										break;

									case 2:
										((SystemEvents2) msgGroup).Events += 
											new SystemEvents2EventHandler(OnSystemEvents2);
										break;

									case 3:
										((SystemEvents3) msgGroup).Events += 
											new SystemEvents3EventHandler( OnSystemEvents3 );
										break;
								}
								break;
							case MessageGroupType.FacilityStatus:
								((FacilityStatus1) msgGroup).DBStateChanged += 
									new FacilityDBStatus1EventHandler(OnDBStateChanged1);
								break;
							case MessageGroupType.RemoteEventMessaging:
								break;
							case MessageGroupType.ShiftReports:
								break;
							case MessageGroupType.CustomerManagement:
								break;
							case MessageGroupType.UserManagement:
								break;
							case MessageGroupType.ContractParkerCardManagement:
								break;
							case MessageGroupType.CreditCardUserManagement:
								break;
							case MessageGroupType.ReservationManagement:
								break;
						} // switch
						return msgGroup;
					}
					catch (HciException e)
					{
						if ( e.ErrorCode == (int)HciError.CannotCloseSession )
						{
							// Don't even know in what context this should happen...
							// Looks highly strange... Just to be sure though.
							throw new ObjectDisposedException(
								"Facility", "Facility not connected");
						}
						throw e;
					}
				}
				catch(Exception e)
				{
					// Every exception except MessageGroupNotEstablished is turned into
					// HciUnsupportedMessageGroup here, including ObjectDisposedException thrown by
					// the inner catch.
					if ( e is HciException 
						&& ((HciException)e).ErrorCode == (int)HciError.MessageGroupNotEstablished )
					{
						throw e;
					}
					else
					{
						throw new HciException(
							String.Format( CultureInfo.InvariantCulture,
							"HCI does not support this MessageGroup {0} / Version {1}", 
							group, version), "Facility", HciError.HciUnsupportedMessageGroup);
					}
				}
			}
			else
			{
				// Reached only from GetMessageGroup(type) when no session exists yet.
				throw new HciException("No Session established for this MessageGroup.",
					"Facility", HciError.MessageGroupNotEstablished );
			}
		}

		private void Disconnect()
		{
			Trace.WriteLineIf(apiSwitch.TraceInfo, 
				"Facility \"" + this.name + "\": Disconnect()");
			if(ssl == true)
			{
				if(this.streamSsl != null)
				{
					// The state event fires only when a stream was actually open, so repeated
					// Disconnect calls do not report the change twice.
					this.streamSsl.Close(); // also closes underlying socket
					this.streamSsl = null;
					this.onConnectionStateChanged();
				}
			}
			else
			{
				if(this.stream != null)
				{
					this.stream.Close(); // also closes underlying socket
					this.stream = null;
					this.onConnectionStateChanged();
				}
			}
		}

		/// <summary>
		/// This property returns a boolean value if the Facility is 
		/// connected or not. Access is thread safe.
		/// </summary>
		public bool IsConnected
		{
			get
			{
				// The public getter locks this instance, the same monitor that SendRequest uses.
				lock(this)
				{
					return this.isConnected;
				}
			}
		}

		/// <summary>
		/// This property returns a boolean value if the Facility is 
		/// connected or not. Internal access is made thread safe by using 
		/// the property.
		/// </summary>
		private bool isConnected
		{
			get
			{
				if(ssl == true)
				{
					// Connection state is derived only from whether the active stream reference is
					// set. The ssl flag decides which reference counts.
					return (this.streamSsl != null);
				}
				else
				{
					return (this.stream != null);
				}
			}
		}

		private void onConnectionStateChanged()
		{
			if (this.onConnectionStateChangedEvent != null) 
			{
				this.onConnectionStateChangedEvent(this, EventArgs.Empty);
			}
		}


        #endregion Private helper methods

        #region Unicode Implementation

        /// <summary>
        /// Gets if transfer of text uses unicode.
        /// </summary>
        public bool Unicode
        {
            get
            {
                return this.bUnicodeTransfer;
            }
        }

        #endregion Unicode Implementation

        #region Logon Implementation

        /// <summary>
		/// Gets a boolean value indicating if the connection to the Parking System is authenticated.
		/// </summary>
		public bool Authenticated
		{
			get
			{
				// Authentication is indicated only by a stored staff id, which is set by a
				// successful Logon.
				return this.personalId!=null;
			}
		}

		/// <summary>
		/// Get the Staff-ID of the authenticated user.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Is thrown if the connection is not authenticated. Use Logon to authenticate.</exception>
		public int PersonalId
		{
			get
			{
				if (this.personalId==null)
				{
					throw new InvalidOperationException("Connection to Parking System is not authenticated. Use Logon to authenticate.");
				}
				else
				{
					return (int)personalId;
				}
			}
		}

		/// <summary>
		/// Sends login information over an established HCI connection to enable secured commands.
		/// </summary>
		/// <param name="firstName">User Firstname</param>
		/// <param name="lastName">User Lastname</param>
		/// <param name="password">User password</param>
		/// <returns>Personal Id of the newly authenticated user.</returns>
		public int Logon(string firstName, string lastName, string password)
		{
			if (!this.isConnected)
			{
				throw new ObjectDisposedException(this.GetType().Name, "Connection to Parking System is not established. Use Init to establish a connection first.");
			}
			// If the protocol throws, the previous personalId is kept unchanged.
			this.personalId = protocol.Logon(firstName, lastName, password);
			return (int)this.personalId;
		}


		#endregion Logon Implementation
        

        #region Heartbeat Implementation

		/// <summary>
		/// Activate the Hci Heartbeat
		/// </summary>
        /// <param name="cycleTime">Cycle Time for Heartbeat transmission in 1/100 sec. 0 deactivates Heartbeat</param>
        /// <returns>Returns if Heartbeat could be activated</returns>

        public bool Heartbeat(int cycleTime)
		{
			// PreCheck cycle time: not typically part of the commandMG code
            try
            {
                // The allowed range is 0 to 99999. A value outside it returns false instead of
                // throwing.
                check.Check("Heartbeat cycletime", cycleTime, 0, 99999);
            }
            catch (ArgumentOutOfRangeException e)
            {
                Trace.WriteLine("HCI Heartbeat cycletime: " + e.Message);
                return false;
            }

			// Heartbeats are sent by a separate Facility instance that shares this connection's
			// streams. Its own Init gives it its own formatter.
			if(this.heartbeatFac == null)
			heartbeatFac = new Facility(this.bUnicodeTransfer);

			// Check if connected
			if ( !this.isConnected )
			{
				throw new ObjectDisposedException(
					this.GetType().Name, "Connection to Parking System is not established. Use Init to establish a connection first.");
			}

			if(heartbeatThread != null)
			{
				try
				{
					heartbeatThread.Abort();
				}
				catch (ThreadAbortException){}
				heartbeatThread = null;
			}

			heartbeatCycleTime = cycleTime;

			// The flag is reset first, so a failed or throwing activation leaves the heartbeat
			// marked inactive.
			bHeartbeatActive = false;
			try
			{
				// The facility must accept the heartbeat before any sender thread is started.
				bHeartbeatActive = protocol.ActivateHeartbeat(cycleTime);
			}
			catch (Exception e)
			{
                Trace.WriteLine("HCI Activate Heartbeat exception: "+e.Message);
				return false;
			}

			if(bHeartbeatActive == true)
			{
				// synchronous stream
				heartbeatFac.stream = this.stream;
				// ssl synchronous stream
				heartbeatFac.streamSsl = this.streamSsl;
				// copy cycletime
				heartbeatFac.heartbeatCycleTime = heartbeatCycleTime;
                // copy facilityId
                heartbeatFac.facilityId = this.facilityId;
                // sends are serialized on the owning facility
                heartbeatFac.heartbeatOwner = this;
                // ssl flag
                heartbeatFac.ssl = this.ssl;
                // copy unicode flag
                heartbeatFac.bUnicodeTransfer = this.bUnicodeTransfer;
				// copy notification events
				heartbeatFac.onConnectionStateChangedEvent = this.onConnectionStateChangedEvent;
				heartbeatFac.HeartbeatSentEvent = this.HeartbeatSentEvent;
				heartbeatFac.HeartbeatFailedEvent = this.HeartbeatFailedEvent;
				// copy abort event
				heartbeatFac.HeartbeatAbortEvent = this.HeartbeatAbortEvent;

				heartbeatThread = new Thread(new ThreadStart(heartbeatFac.DoHeartbeat));
				// The thread is a background thread, so a running heartbeat does not keep the
				// process alive.
				heartbeatThread.IsBackground = true;
				heartbeatThread.Start();
			}
			return bHeartbeatActive;
		}
        
		/// <summary>
		/// This is the handler for HeartbeatAbortEvent. It sets the flag before aborting so the
		/// state reads inactive even if aborting throws.
		/// </summary>
		private void StopHeartbeat(object sender, EventArgs e)
		{
			bHeartbeatActive = false;
			if(heartbeatThread != null)
			{
				try
				{
					heartbeatThread.Abort();
				}
				catch (ThreadAbortException){}
				heartbeatThread = null;
			}
		}

        /// <summary> 
        /// This event was sent for Heartbeat state monitoring
        /// </summary> 
        public event EventHandler HeartbeatSent
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				HeartbeatSentEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				HeartbeatSentEvent -= value;
			}
		}

        private void onHeartbeatSent()
		{
			if (this.HeartbeatSentEvent != null) 
			{
				this.HeartbeatSentEvent(this, EventArgs.Empty);
			}
		}

		/// <summary> 
		/// This event was sent for Heartbeat state monitoring
		/// </summary> 
		public event EventHandler HeartbeatFailed
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				HeartbeatFailedEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				HeartbeatFailedEvent -= value;
			}
		}

		/// <summary> 
		/// This event was sent for Heartbeat abort stop monitoring
		/// </summary> 
		private event EventHandler HeartbeatAbort
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add 
			{
				HeartbeatAbortEvent += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove 
			{
				HeartbeatAbortEvent -= value;
			}
		}

		private void onHeartbeatFailed()
		{
			if (this.HeartbeatFailedEvent != null) 
			{
				this.HeartbeatFailedEvent(this, EventArgs.Empty);
			}
			// Failed listeners are notified before the abort handler stops the thread.
			if (this.HeartbeatAbortEvent != null) 
			{
				this.HeartbeatAbortEvent(this, EventArgs.Empty);
			}
		}


		internal void DoHeartbeat()
		{
            // endless thread for heartbeat
				while( true )
				{
					Message message = new Message(
						this.headerVersion,			// Header Version
						this.facilityId,			// Facility Id
						0,							// consecNumber
						DateTime.Now,				// Timestamp
						MessageType.Control,		// Control Message
						new Heartbeat() );	// Control Data is Heartbeat

					// Send heartbeat
					try
					{
						lock(this.heartbeatOwner)
						{
							if(ssl == true)
							{
								if(bUnicodeTransfer)
								{
									this.formatter.SerializeUnicode(message, this.streamSsl);
								}
								else
								{
									this.formatter.Serialize(message, this.streamSsl);
								}
							}
							else
							{
								if(bUnicodeTransfer)
								{
									this.formatter.SerializeUnicode(message, this.stream);
								}
								else
								{
									this.formatter.Serialize(message, this.stream);
								}
							}
						}
						onHeartbeatSent();
					}
					catch (Exception e)
					{
                        System.Diagnostics.Trace.WriteLine("HCI Heartbeat failed exception: "+e.Message);
						onHeartbeatFailed();
						// The first failed send ends the loop; a later heartbeat requires a new
						// call to Heartbeat.
						break;
					}
					// check connection once
					if(!this.isConnected)
					{
						return;
					}
                    // wait for next heartbeat cycle
					Thread.Sleep(heartbeatCycleTime);
				}
		}

		internal void SSLTimeout()
		{
			Thread.Sleep(5000);
			// Closing the stream makes the pending AuthenticateAsClient fail, which leads to the
			// failure path in connect.
			if(this.streamSsl != null)
			{
				this.streamSsl.Close();
				this.streamSsl = null;
			}
			this.onConnectionStateChanged();
			System.Diagnostics.Trace.WriteLine("HCI SSLTimeout...");
        }

        internal void ControlReceived( MessageData control )
        {
            System.Diagnostics.Trace.WriteLine("HCI ControlReceived:" + control.ToString());
        }

        #endregion Heartbeat Implementation
	}
}
