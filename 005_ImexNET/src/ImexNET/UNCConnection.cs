using System;
using System.IO;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace ImexNET 
{
	/// <summary>
	/// The UNCConnection class sets up a connection with a UNC path using an 
	/// specified username, password and domain. 
	/// </summary>
	public class UNCConnection : IDisposable
	{
		private string _UNCPath;
		private bool _Connected;
	
		#region Structs and Enums
		/// <summary>
		/// NetResource: Structure contains information about a shared resource.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public class NetResource
		{
			/// <summary>
			/// Contains the resource scope. 
			/// </summary>
			public ResourceScope Scope;
			/// <summary>
			/// The type of the resource.
			/// </summary>
			public ResourceType ResourceType;
			/// <summary>
			/// The display type of the resource.
			/// </summary>
			public ResourceDisplaytype DisplayType;
			/// <summary>
			/// Usage and Comment are not set here, but they must stay in place so the field order
			/// matches the native structure.
			/// </summary>
			public int Usage;
			/// <summary>
			/// The local name of the resource (can be NULL).
			/// </summary>
			public string LocalName;
			/// <summary>
			/// The UNC-specified remote name for the resource.
			/// </summary>
			public string RemoteName;
			public string Comment;
			/// <summary>
			/// The connecting resource's remote name (can be NULL)
			/// </summary>
			public string Provider;
		}
	
		/// <summary>
		/// ResourceScope: Specifies the scope of the enumeration.
		/// </summary>
		public enum ResourceScope: int 
		{ 
			Connected=1, 
			/// <summary>
			/// Connected=1 makes this member 2, and the following members 3, 4 and 5.
			/// </summary>
			GlobalNetwork, 
			Remembered, 
			Recent, 
			Context 
		} //ResourceScope
	
		/// <summary>
		/// ResourceType: Specifies the type of the resource.
		/// </summary>
		public enum ResourceType: int 
		{ 
			Any=0,
			Disk=1, 
			Print=2, 
			Reserved=8, 
		} //ResourceType

		/// <summary>
		/// ResourceDisplaytype: Indicates the preferred method of displaying 
		/// the resource
		/// </summary>
		public enum ResourceDisplaytype
		{ 
			Generic=0x0,
			Domain=0x01,
			Server=0x02,
			Share=0x03,
			File=0x04,
			Group=0x05,
			Network=0x06,
			Root=0x07,
			Shareadmin=0x08,
			Directory=0x09,
			Tree=0x0a,
			Ndscontainer=0x0b
		}

		#endregion // Structs and Enums

		#region Dll Imports
		/// <summary>
		/// WNetAddConnection2 and WNetCancelConnection2 return 0 on success and a Win32 error code
		/// otherwise.
		/// </summary>
		[DllImport("mpr.dll")]
		private static extern int WNetAddConnection2(NetResource netResource,
			string password, string username, int flags);

		[DllImport("mpr.dll")]
		private static extern int WNetCancelConnection2(string name, int flags,
			bool force);

		#endregion // Dll Imports
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="UNCConnection"></see> class. 
		/// Constructor 
		/// </summary>
		public UNCConnection()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UNCConnection"></see> class. 
		/// </summary>
		public UNCConnection(string uncPath, string username, string password, string domain)
		{
			UNCConnect(uncPath, username, password, domain);
		}

        /// <summary>
        /// The finalizer also cancels the connection, so a share left undisposed is still released.
        /// </summary>
        ~UNCConnection()
        {
			Dispose(false);
        }
		#endregion // Constructors

		#region Methods

        public void Dispose()
        {
            Dispose(true);
            // Dispose already disconnected, so the finalizer is not needed.
            GC.SuppressFinalize(this);          
        }
		
		/// <summary>
		/// The disconnect runs whether or not disposing is true, because the connection is a native
		/// resource.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			UNCDisconnect();
		}

		/// <summary>
		/// Connects to the UNC share with the given credentials.
		/// </summary>
		public void UNCConnect(string uncPath, string username, string password, string domain)
		{
			// The trailing backslash is removed before the path is stored, so the later cancel
			// uses the same name as the connect.
			uncPath = uncPath.TrimEnd('\\');

			_UNCPath = uncPath;
			NetResource netResource = new NetResource();
			netResource.Scope = ResourceScope.GlobalNetwork;
			netResource.ResourceType = ResourceType.Disk;
			netResource.RemoteName = uncPath;

			if (!string.IsNullOrEmpty(domain))
				username = domain + @"\" + username;

			//Connect to the UNC share.
			int Result = WNetAddConnection2(netResource, password, username, 0);

			switch (Result)
			{
				case 0:	//Successfull
				// 1219 is accepted so that an existing session to the server still counts as
				// connected.
				case 1219: //If any connection already exists
					_Connected = true;
					break;
				default:
					throw new Win32Exception(Result);
			}
		}

		public void UNCDisconnect()
		{
			// Disconnects only after a successful connect. A failed cancel keeps _Connected true,
			// so Dispose or the finalizer tries again.
			if(_Connected && _UNCPath != string.Empty)
			{
				// force true closes the connection even when files on it are still open.
				int Result = WNetCancelConnection2(_UNCPath, 0, true);

				if(Result == 0)
				{
					_Connected = false;
				}
			}
		}

		public static bool IsUNCPath(string path)
		{
			// A relative path has an empty root, and a null path gives a null root, which throws
			// on StartsWith.
			string root = Path.GetPathRoot(path);
			// check if has unc prefix
			if(root.StartsWith(@"\\"))
				return true;
			// check if mapped
			if (root == string.Empty)
				return false;
			DriveInfo drive = new DriveInfo(root);
			if (drive.DriveType == DriveType.Network)
				return true;
			return false;
		}

		#endregion // Methods

	} //UNCConnection

} //ImexNET
