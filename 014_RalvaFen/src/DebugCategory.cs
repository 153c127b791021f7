/*
 * Severity categories handed to Global.DbgWriteLine, declared from errors down to debugging
 * output.
 */
namespace RalvaFen
	{
	public enum DebugCategory
		{
		AsError,
		AsSecurity,
		AsWarning,
		AsInformation,
		AsDebugging,
		}
	}
