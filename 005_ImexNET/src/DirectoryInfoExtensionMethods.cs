using System;
using System.IO;

public static class DirectoryInfoExtensionMethods
{
	public static bool Empty(this DirectoryInfo source)
	{
		if (!source.Exists)
			throw new DirectoryNotFoundException(string.Format("The current directory doesn't exist. Path: {0}", source.FullName));

		NativeMethods.WIN32_FIND_DATA findData;
		// The \* pattern also matches the . and .. entries, which are skipped.
		IntPtr findHandle = NativeMethods.FindFirstFile(source.FullName + @"\*", out findData);

		if (findHandle != NativeMethods.INVALID_HANDLE_VALUE)
		{
			bool empty = true;
			do
			{
				empty = findData.cFileName == "." || findData.cFileName == "..";
			} while (empty && NativeMethods.FindNextFile(findHandle, out findData));
			NativeMethods.FindClose(findHandle);
			return empty;
		}
		return true;
	}

	/// <summary>
	/// Trailing spaces, backslashes and the system's separator are ignored so that C:\Dir and C:\Dir\ compare equal.
	/// </summary>
	private static char[] CharactersToTrim = {' ', '\\', Path.DirectorySeparatorChar};
	public static bool IsFullnameEqual(this DirectoryInfo source, string DirectoryPathToCompare)
	{
		// The comparison ignores case.
		return (string.Compare(source.FullName.TrimEnd(CharactersToTrim), DirectoryPathToCompare.TrimEnd(CharactersToTrim), true) == 0);
	}
}
