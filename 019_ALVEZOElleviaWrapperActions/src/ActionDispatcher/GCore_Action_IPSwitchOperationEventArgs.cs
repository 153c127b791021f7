/*
 * Copies an ElleviaIPSwitchOps operation, a port string and an optional integer parameter from a
 * GCore_Action_IPSwitchOperation into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_IPSwitchOperationEventArgs : System.EventArgs
	{
		ElleviaIPSwitchOps operation;
		public ElleviaIPSwitchOps aOperation { get => operation; set => operation = value; } 
		string port;
		public string aPort { get => port; set => port = value; } 
		int? param;
		public int? aParam { get => param; set => param = value; }
		public GCore_Action_IPSwitchOperationEventArgs(GCore_Action_IPSwitchOperation initAction)
		{
			this.aOperation = initAction.aOperation;
			this.aPort = initAction.aPort;
			// int? is a value type, so the value is copied. If the action has no parameter, aParam
			// stays null rather than becoming 0.
			int? _aParam_ = initAction.aParam;
			this.aParam = _aParam_;
		}
		GCore_Action_IPSwitchOperationEventArgs()
		{
		}
	}
}
