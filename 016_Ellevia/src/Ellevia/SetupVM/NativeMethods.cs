/*
 * Declares the registry kinds along with Win32 and C runtime imports. The imports cover loading a
 * DLL and resolving its exports, setting and resetting floating-point control state, sending
 * window messages, dialog and accelerator key handling, focus, and clipboard change listening. The
 * message and virtual-key constants go with these calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Interop;

namespace Ellevia.SetupVM
{
  /// <summary>
  /// Numbered 0 to 2 explicitly; this is the type IExtendedGCoreObjectsManager.SetRegistry takes.
  /// </summary>
  public enum RegistryType
  {
    rtSetup = 0,
    rtHardware = 1,
    rtStreaming = 2
  }
}


namespace Ellevia.SetupVM
{
  internal static class NativeMethods
  {
    /// <summary>
    /// Exception-mask bit for floating-point overflow in the C runtime control word, for use with
    /// _controlfp.
    /// </summary>
    internal const int _EM_OVERFLOW = 0x0004;

    /// <summary>
    /// Marshalled as ANSI with BestFitMapping off and ThrowOnUnmappableChar on, so a path with a
    /// character the ANSI code page cannot represent throws rather than being replaced.
    /// SetLastError lets Marshal.GetLastWin32Error report why a load returned IntPtr.Zero.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true, BestFitMapping = false)]
    internal static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPStr)] string lpFileName);

    /// <summary>
    /// ExactSpelling is set because GetProcAddress exists only in one narrow form with no A or W
    /// suffix; the export name is passed as LPStr.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetProcAddress", SetLastError = true, ExactSpelling = true, CharSet = CharSet.Ansi, ThrowOnUnmappableChar = true, BestFitMapping = false)]
    internal static extern IntPtr GetProcAddress(IntPtr hModule, [MarshalAs(UnmanagedType.LPStr)] string procName);

    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
    internal static extern bool FreeLibrary(IntPtr hModule);

    /// <summary>
    /// _MCW_EM covers all exception-mask bits, so passing it as the mask to _controlfp changes only
    /// those bits.
    /// </summary>
    internal const int _MCW_EM = 0x8001F;

    /// <summary>
    /// _controlfp(new, mask) sets the bits selected by mask to those in new and returns the
    /// resulting control word. These two imports bind to the runtime DLL named here, which must be
    /// present at run time.
    /// </summary>
    [DllImport("msvcr120.dll", EntryPoint = "_controlfp")]
    internal static extern int _controlfp(int n, int mask);

    [DllImport("msvcr120.dll", EntryPoint = "_fpreset")]
    internal static extern int _fpreset();

    internal const int WM_KEYDOWN = 0x0100;

    internal const int WM_SIZE = 0x0005;
    internal const int WM_PAINT = 0x000F;
    internal const int WM_COMMAND = 0x0111;

    internal const uint WM_KEYFIRST = 0x0100;
    internal const uint WM_KEYLAST = 0x0108;
    internal const uint WM_KEYUP = 0x0101;

    internal const uint WM_SYSKEYDOWN = 0x0104;

    internal const uint WM_SYSKEYUP = 0x0105;

    internal const int WM_DRAWCLIPBOARD = 0x0308;
    internal const int WM_CHANGECBCHAIN = 0x030D;
    internal const int WM_CLIPBOARDUPDATE = 0x031D;

    internal const int WM_SETFOCUS = 0x0007;
    internal const int WM_KILLFOCUS = 0x0008;

    public const uint VK_CANCEL = 0x03;
    public const uint VK_BACK = 0x08;
    public const uint VK_TAB = 0x09;
    public const uint VK_CLEAR = 0x0C;
    public const uint VK_RETURN = 0x0D;
    public const uint VK_SHIFT = 0x10;
    public const uint VK_CONTROL = 0x11;
    public const uint VK_ESCAPE = 0x1B;
    public const uint VK_LEFT = 0x25;
    public const uint VK_UP = 0x26;
    public const uint VK_RIGHT = 0x27;
    public const uint VK_DOWN = 0x28;
    public const uint VK_PRINT = 0x2A;
    public const uint VK_EXECUTE = 0x2b;
    public const uint VK_INSERT = 0x2D;
    public const uint VK_DELETE = 0x2E;
    public const uint VK_F1 = 0x70;
    public const uint VK_F2 = 0x71;
    public const uint VK_F3 = 0x72;
    public const uint VK_F4 = 0x73;
    public const uint VK_F5 = 0x74;
    public const uint VK_F6 = 0x75;
    public const uint VK_F7 = 0x76;
    public const uint VK_F8 = 0x77;
    public const uint VK_F9 = 0x78;
    public const uint VK_F10 = 0x79;
    public const uint VK_F11 = 0x7A;
    public const uint VK_F12 = 0x7B;

    /// <summary>
    /// Three overloads differ only in how lParam is marshalled: a raw pointer, a StringBuilder
    /// buffer the callee can write into, and a read-only string.
    /// </summary>
    [DllImport("user32.dll", SetLastError = false, CharSet = CharSet.Unicode)]
    internal static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll", SetLastError = false, CharSet = CharSet.Unicode)]
    internal static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder lParam);

    [DllImport("user32.dll", SetLastError = false, CharSet = CharSet.Unicode)]
    internal static extern IntPtr SendMessage(IntPtr hwnd, int msg, IntPtr wParam, string lParam);

    [DllImport("user32.dll")]
    internal static extern int TranslateAccelerator(IntPtr hWnd, IntPtr hAccTable, [In] ref MSG lpMsg);

    [DllImport("user32.dll")]
    internal static extern IntPtr SetFocus(IntPtr hWnd);

    /// <summary>
    /// MSG is passed by reference with [In], so changes the callee makes are not copied back.
    /// </summary>
    [DllImport("user32.dll")]
    internal static extern bool IsDialogMessage(IntPtr hDlg, [In] ref MSG lpMsg);

    /// <summary>
    /// A window registered with AddClipboardFormatListener receives WM_CLIPBOARDUPDATE until
    /// RemoveClipboardFormatListener is called for it.
    /// </summary>
    [DllImport("User32.dll")]
    internal static extern bool AddClipboardFormatListener(IntPtr hWndNewViewer);

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    internal static extern bool RemoveClipboardFormatListener(IntPtr hWndRemove);
  }
}
