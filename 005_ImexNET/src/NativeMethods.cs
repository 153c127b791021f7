/*
 * Binds the Win32 file search functions: FindFirstFile opens a search and returns its handle with
 * the first entry, FindNextFile steps through the rest until it returns false, and FindClose ends
 * the search. A failed first call returns INVALID_HANDLE_VALUE; any other handle must be closed
 * with FindClose.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Directory listing of the system library.
/// </summary>
static class NativeMethods
{
	/// <summary>
	/// The value FindFirstFile returns when the search fails.
	/// </summary>
	public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
	public struct WIN32_FIND_DATA
	{
		public uint dwFileAttributes;
		public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
		public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
		/// <summary>
		/// The file size is nFileSizeHigh times 2^32 plus nFileSizeLow.
		/// </summary>
		public uint nFileSizeHigh;
		public uint nFileSizeLow;
		public uint dwReserved0;
		public uint dwReserved1;
		/// <summary>
		/// Fixed in-place buffers: 260 characters for the name, 14 for the short 8.3 name.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
		public string cFileName;
		[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
		public string cAlternateFileName;
	}

	[DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "FindFirstFileW")]
	public static extern IntPtr FindFirstFile(string lpFileName, out WIN32_FIND_DATA lpFindFileData);

	[DllImport("kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "FindNextFileW")]
	public static extern bool FindNextFile(IntPtr hFindFile, out WIN32_FIND_DATA lpFindFileData);

	[DllImport("kernel32.dll")]
	public static extern bool FindClose(IntPtr hFindFile);
}
