/*
 * Copies an interface name, a DateTimeOffset time stamp and a raw data string from a
 * GCore_Action_InterfaceRawAnswer into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_InterfaceRawAnswerEventArgs : System.EventArgs
	{
		string interfaceName;
		public string aInterfaceName { get => interfaceName; set => interfaceName = value; } 
		DateTimeOffset timeStamp;
		public DateTimeOffset aTimeStamp { get => timeStamp; set => timeStamp = value; } 
		string data;
		public string aData { get => data; set => data = value; }
		public GCore_Action_InterfaceRawAnswerEventArgs(GCore_Action_InterfaceRawAnswer initAction)
		{
			this.aInterfaceName = initAction.aInterfaceName;
			// The time stamp is a non-nullable struct copied together with its offset. It
			// therefore always holds a value, which can be default(DateTimeOffset).
			DateTimeOffset _aTimeStamp_ = initAction.aTimeStamp;
			this.aTimeStamp = _aTimeStamp_;
			this.aData = initAction.aData;
		}
		GCore_Action_InterfaceRawAnswerEventArgs()
		{
		}
	}
}
