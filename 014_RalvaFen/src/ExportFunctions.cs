/*
 * Provides the entry point that connects the library to an SQL Server database and hands back an
 * ISqlDB. InitRalvaFen refuses any interface version other than 5. Otherwise it stores the global
 * callback, resolves default init parameters, and opens the database through TSqlDBBase to get
 * host and table strings and a credential, which it wraps in a TSqlDB. Success and failure are
 * both written to the Windows event log under InitParams.AppName and to Global.DbgWriteLine. On
 * failure SqlDB is null and no exception leaves the method.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

using GLibNET;
using GLibNET.Utils;

using Microsoft.Win32;


namespace RalvaFen
{
	public static class ExportFunctions
		{
		/// <summary>
		/// Constructing and disposing a DeflateStream over a small MemoryStream loads the
		/// compression types at this point; nothing is written.
		/// </summary>
		static void PreloadClrCompressionDll()
			{
			const int CompSize = 128;
			System.IO.MemoryStream ms = new MemoryStream(CompSize);
			using(var ds = new DeflateStream(ms,CompressionMode.Compress))
				{
				}
			}


		// Public custom exports
		public static void TestFunction()
			{
			PreloadClrCompressionDll();
			}

		/// <summary>
		/// A missing key, a missing value or any exception while reading the registry all give
		/// false.
		/// </summary>
		private static bool SqlServerInstanceExists(string InstanceName)
			{
			try
				{
				using(RegistryKey RegKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
					{
					if(RegKey != null)
						return RegKey.GetValue(InstanceName) != null;
					}
				}
			catch(Exception)
				{
				}
			return false;
			}

		#region InitRalvaFen
    public static void InitRalvaFen(out ISqlDB SqlDB,
																	[In, Out] ref TSqlDBInfo SqlDBInfo,
																	[In] ref TSqlDBInitParams InitParams,
																	IGlobalCallback GlobalCallback,
																	int ExpectedInterfaceVersion)
      {
      try
        {
				// Any other version logs the mismatch with the assembly's module path and returns
				// before Global.Callback or the connection is touched.
				if(ExpectedInterfaceVersion != 5)
					{
					SqlDB = null;
					string Info = typeof (TSqlDB).Assembly.GetModules(false)[0].FullyQualifiedName + ": Interface version mismatch.";

					EventLog.WriteEntry(InitParams.AppName,
															Info,
															EventLogEntryType.Error);

					Global.DbgWriteLine(DebugCategory.AsError,Info);
					return;
					}

				// Global.Callback is set before any logging that follows, so it is in place even
				// when the connection attempt below fails.
				Global.Callback = GlobalCallback;
				InitParams.ResolveDefaultValues();

				if(InitParams.CreateExperimentalTables)
					PreloadClrCompressionDll();

				Global.DbgWriteLine(DebugCategory.AsInformation,"Trying to connect to MSSQLServer: " + InitParams.SqlServerName + "::" + InitParams.DbName);

				SqlCredential SanitizedSqlCredential;
				string sHost;
				string sTable;
				bool HostAdded;
				bool TableAdded;
				// The out values go unchanged into the TSqlDB constructor; InitParams is passed by
				// ref, so it can be updated by the call.
				SanitizedSqlCredential = TSqlDBBase.CheckedOpenDatabaseAndCreateConnectionString(out sHost,
																																												 out sTable,
																																												 out HostAdded,
																																												 out TableAdded,
																																												 ref InitParams);

				SqlDB = new TSqlDB(sHost,
													 sTable,
													 HostAdded,
													 TableAdded,
													 SanitizedSqlCredential,
													 ref SqlDBInfo);

				string Info2 = "Successfully connected to MSSQLServer: " + InitParams.SqlServerName + "::" + InitParams.DbName;

				EventLog.WriteEntry(InitParams.AppName,
														Info2,
														EventLogEntryType.Information);

				Global.DbgWriteLine(DebugCategory.AsInformation,Info2);
        }
      catch(Exception Exc)
        {
        // Any failure while opening or constructing ends here, leaving SqlDB null for the caller
        // to test.
        SqlDB = null;
        string Info = "SQL database could not be initialized.\nError message: " + Exc.ToString();

				EventLog.WriteEntry(InitParams.AppName,
														Info,
														EventLogEntryType.Error);

        Global.DbgWriteLine(DebugCategory.AsError,Info);
        }
      }
		#endregion
		}

	}
