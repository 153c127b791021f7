/*
 * Reads the free and total space of the volume holding a path through the Win32 GetDiskFreeSpaceEx
 * call, keeping both in megabytes as readonly fields.
 */
using System;
using System.Runtime.InteropServices;

namespace ImexNET
{
    public struct RefreshCapacityValues
    {
        public readonly UInt64 FreeCapacity;
        public readonly UInt64 TotalCapacity;

        [DllImport("kernel32.dll", SetLastError = true, PreserveSig = true)]
        private static extern bool GetDiskFreeSpaceEx(
                [MarshalAs(UnmanagedType.LPTStr)] string lpDirectoryName,
                out UInt64 lpFreeBytesAvailable,
                out UInt64 lpTotalNumberOfBytes,
                out UInt64 lpTotalNumberOfFreeBytes
                );

        public RefreshCapacityValues(string path)
        {
            UInt64 combytes = 0;
            // Free capacity is the space available to the calling user; the total-free output is
            // discarded, and on failure both values become zero.
            if (GetDiskFreeSpaceEx(path, out FreeCapacity, out TotalCapacity, out combytes) != true)
            {
                FreeCapacity = 0;
                TotalCapacity = 0;
            }
            // Integer division truncates, so 1,610,612,736 bytes gives 1536 MB and 1,048,575 bytes
            // gives 0.
            FreeCapacity /= ConversionConstants.MBFactor;
            TotalCapacity /= ConversionConstants.MBFactor;
        }
    }
}
