/*
 * Declares P/Invoke entry points for msvcrt memcpy and kernel32 RtlZeroMemory, both sized in
 * bytes.
 */
using System;
using System.Runtime.InteropServices;


class SystemFnc
{
    [DllImport("msvcrt.dll", EntryPoint = "memcpy", CallingConvention = CallingConvention.Cdecl)]
    public static unsafe extern IntPtr memcpy(void* dest, void* src, UIntPtr count);

    [DllImport("kernel32.dll", EntryPoint = "RtlZeroMemory")]
    public static extern void RtlZeroMemory(IntPtr dst, int length);
}
