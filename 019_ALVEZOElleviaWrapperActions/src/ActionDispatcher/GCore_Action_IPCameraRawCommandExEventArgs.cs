/*
 * Carries the URL, the credentials, an HTTP message body and an optional ElleviaHTTPCommandType
 * from a GCore_Action_IPCameraRawCommandEx into an EventArgs. A null request method on the action
 * stays null here.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IPCameraRawCommandExEventArgs : System.EventArgs
	{
		string url;
		public string aURL { get => url; set => url = value; } 
		string user;
		public string aUser { get => user; set => user = value; } 
		string password;
		public string aPassword { get => password; set => password = value; } 
		string httpMessageBody;
		public string aHTTPMessageBody { get => httpMessageBody; set => httpMessageBody = value; } 
		ElleviaHTTPCommandType? httpRequestMethod;
		public ElleviaHTTPCommandType? aHTTPRequestMethod { get => httpRequestMethod; set => httpRequestMethod = value; }
		/// <summary>
		/// Reads all five properties once, in the order the fields are declared. A null initAction
		/// throws NullReferenceException before aURL is set.
		/// </summary>
		public GCore_Action_IPCameraRawCommandExEventArgs(GCore_Action_IPCameraRawCommandEx initAction)
		{
			this.aURL = initAction.aURL;
			this.aUser = initAction.aUser;
			this.aPassword = initAction.aPassword;
			this.aHTTPMessageBody = initAction.aHTTPMessageBody;
			// The local only holds the value between the read and the write. Assigning the
			// property directly would store the same value.
			ElleviaHTTPCommandType? _aHTTPRequestMethod_ = initAction.aHTTPRequestMethod;
			this.aHTTPRequestMethod = _aHTTPRequestMethod_;
		}
		GCore_Action_IPCameraRawCommandExEventArgs()
		{
		}
	}
}
