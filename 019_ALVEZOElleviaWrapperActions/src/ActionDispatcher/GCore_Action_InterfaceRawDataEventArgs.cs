/*
 * Holds the same three values as the raw answer args, taken from a GCore_Action_InterfaceRawData:
 * the interface name, the time stamp and the data string.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_InterfaceRawDataEventArgs : System.EventArgs
	{
		string interfaceName;
		public string aInterfaceName { get => interfaceName; set => interfaceName = value; } 
		DateTimeOffset timeStamp;
		public DateTimeOffset aTimeStamp { get => timeStamp; set => timeStamp = value; } 
		string data;
		public string aData { get => data; set => data = value; }
		/// <summary>
		/// The data string is kept as given, without parsing or trimming. A null initAction throws
		/// NullReferenceException at the aInterfaceName read.
		/// </summary>
		public GCore_Action_InterfaceRawDataEventArgs(GCore_Action_InterfaceRawData initAction)
		{
			this.aInterfaceName = initAction.aInterfaceName;
			DateTimeOffset _aTimeStamp_ = initAction.aTimeStamp;
			this.aTimeStamp = _aTimeStamp_;
			this.aData = initAction.aData;
		}
		GCore_Action_InterfaceRawDataEventArgs()
		{
		}
	}
}
