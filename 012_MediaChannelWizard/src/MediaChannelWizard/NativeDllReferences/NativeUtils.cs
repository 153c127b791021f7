/*
 * P/Invoke declarations for kernel32 LoadLibrary, GetProcAddress and FreeLibrary, used to load a
 * DLL at run time and look up its exports by name. Failures return IntPtr.Zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace MediaChannelWizard.NativeDllReferences
{
	class NativeUtils
	{
		#region Native Win32Commands

		[DllImport("kernel32.dll")]
		public static extern IntPtr LoadLibrary(String dllToLoad);

		[DllImport("kernel32.dll")]
		public static extern IntPtr GetProcAddress(IntPtr hModule, String procedureName);

		[DllImport("kernel32.dll")]
		public static extern bool FreeLibrary(IntPtr hModule);

		#endregion
	}
}
