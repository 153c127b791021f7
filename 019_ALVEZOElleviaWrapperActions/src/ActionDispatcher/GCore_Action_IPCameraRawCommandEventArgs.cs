/*
 * Copies the URL, user name, password and POST body strings of a GCore_Action_IPCameraRawCommand
 * into an EventArgs, one field per property.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IPCameraRawCommandEventArgs : System.EventArgs
	{
		string url;
		public string aURL { get => url; set => url = value; } 
		string user;
		public string aUser { get => user; set => user = value; } 
		/// <summary>
		/// The password is kept as a plain string for as long as these args exist, and anyone
		/// holding them can read it through the public getter.
		/// </summary>
		string password;
		public string aPassword { get => password; set => password = value; } 
		string post;
		public string aPOST { get => post; set => post = value; }
		/// <summary>
		/// The strings are copied as references without checks, so null or empty values reach
		/// readers of these args unchanged.
		/// </summary>
		public GCore_Action_IPCameraRawCommandEventArgs(GCore_Action_IPCameraRawCommand initAction)
		{
			this.aURL = initAction.aURL;
			this.aUser = initAction.aUser;
			this.aPassword = initAction.aPassword;
			this.aPOST = initAction.aPOST;
		}
		GCore_Action_IPCameraRawCommandEventArgs()
		{
		}
	}
}
