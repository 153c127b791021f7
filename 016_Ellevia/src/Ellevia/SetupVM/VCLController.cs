/*
 * Hosts a native setup window inside WPF and exposes the native library's exports as managed
 * methods. The constructor loads language resource libraries and the main native library, and
 * resolves each export into a delegate, which is null if the export is absent; InitMainForm then
 * creates the main form. BuildWindowCore reparents that form under the WPF parent and hooks the
 * parent's messages, and DestroyWindowCore undoes this. TranslateAccelerator handles Tab and arrow
 * keys, while the window hook forwards Escape. Native calls are followed by FloatingPointReset.
 */
namespace Ellevia.SetupVM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Interop;

    public sealed class VCLController : HwndHost, IKeyboardInputSink
    {
        /// <summary>
        /// WPF source of the parent window, set in InitCBViewer; CloseCBViewer uses it to remove
        /// the hook and the clipboard listener.
        /// </summary>
        HwndSource ownHWndSource;
        /// <summary>
        /// Module handle of the main native library; only the finalizer path of Dispose frees it.
        /// </summary>
        IntPtr pDll = IntPtr.Zero;
        /// <summary>
        /// Handles of the language resource libraries loaded by the constructor; each stays
        /// IntPtr.Zero when no matching file was found.
        /// </summary>
        IntPtr langVCLDll = IntPtr.Zero;
        IntPtr langActionsDll = IntPtr.Zero;
        IntPtr langMediaplayerDll = IntPtr.Zero;
        /// <summary>
        /// One handle per plugin language file found in the MediaPlugins folder.
        /// </summary>
        List<IntPtr> langPlugins = new List<IntPtr>();
        /// <summary>
        /// HWND of the native main form, first from InitMainForm and then from SetMainFormParent;
        /// BuildWindowCore returns it to WPF, and forwarded Escape messages are addressed to it.
        /// </summary>
        IntPtr hwndHost = IntPtr.Zero;

        private HookTabKeys _hookTabKeys;

        /// <summary>
        /// Re-entry guard around ProcessVCLMessage: while it is set, WinProc and
        /// TranslateAccelerator do not forward keys again, so a native handler that pumps messages
        /// cannot recurse into itself.
        /// </summary>
        bool VCLMessageHandlerEntered;

        #region VCL functions
        /// <summary>
        /// Each delegate type mirrors an export of the native library; CallingConvention.Winapi
        /// uses the platform default (stdcall on 32-bit Windows), and string parameters are
        /// marshaled as BSTRs.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr InitMainFormDelegate();
        /// <summary>
        /// A handler field stays null when its export is not found; the IViewer wrapper methods
        /// check for null before calling.
        /// </summary>
        private InitMainFormDelegate InitMainFormHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr SetMainFormParentDelegate(IntPtr parent);
        private SetMainFormParentDelegate SetMainFormParentHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr InitAndSetMainFormParentDelegate(IntPtr parent);
        private InitAndSetMainFormParentDelegate InitAndSetMainFormParentHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void ConnectionChangedDelegate(IntPtr server, [MarshalAs(UnmanagedType.BStr)]string alias, [MarshalAs(UnmanagedType.BStr)]string address, Boolean connected, Int32 connectionType);
        private ConnectionChangedDelegate ConnectionChangedHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void ConnectionSelectionChangedDelegate(IntPtr server, [MarshalAs(UnmanagedType.BStr)]string alias, [MarshalAs(UnmanagedType.BStr)]string address, Boolean connected, Int32 connectionType);
        private ConnectionSelectionChangedDelegate ConnectionSelectionChangedHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void ShowSelectedConfigFormDelegate(Int32 formIndex);
        private ShowSelectedConfigFormDelegate ShowSelectedConfigFormHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void DestroyMainFormWindowDelegate();
        DestroyMainFormWindowDelegate DestroyMainFormWindowHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr GetSetupRegistryDelegate([MarshalAs(UnmanagedType.BStr)]string alias);
        GetSetupRegistryDelegate GetSetupRegistryHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr GetHardwareRegistryDelegate([MarshalAs(UnmanagedType.BStr)]string alias);
        GetHardwareRegistryDelegate GetHardwareRegistryHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr GetStreamRegistryDelegate([MarshalAs(UnmanagedType.BStr)] string alias);
        GetStreamRegistryDelegate GetStreamRegistryHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr MenuItemPressedDelegate(Int32 itemID);
        MenuItemPressedDelegate TopMenuItemPressedHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate bool IsFirstOrLastControlDelegate(bool First);
        IsFirstOrLastControlDelegate IsFirstOrLastControlHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate IntPtr GetFirstOrLastHWNDDelegate(bool First);
        GetFirstOrLastHWNDDelegate GetFirstOrLastHWNDHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate bool ProcessVCLMessageDelegate(ref System.Windows.Interop.MSG Msg);
        ProcessVCLMessageDelegate ProcessVCLMessageHandler;

        /// <summary>
        /// Callback signature the native side calls with a changed flag; it is handed over through
        /// SetSetupChangedCallback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void SetupChangedCBDelegate(bool changed);
        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate bool SetSetupChangedCallbackDelegate(SetupChangedCBDelegate pDelegate);
        SetSetupChangedCallbackDelegate SetSetupChangedCallbackHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate bool SendSetupOnDisconnectDelegate([MarshalAs(UnmanagedType.BStr)]string alias);
        SendSetupOnDisconnectDelegate SendSetupOnDisconnectHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void OnBeforeConnectionDisconnectDelegate([MarshalAs(UnmanagedType.BStr)] string alias, Boolean connected);
        OnBeforeConnectionDisconnectDelegate OnBeforeConnectionDisconnectHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void OnConnectionDisconnectBeforeClosingDelegate([MarshalAs(UnmanagedType.BStr)] string alias);
        OnConnectionDisconnectBeforeClosingDelegate OnConnectionDisconnectBeforeClosingHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void OnCloseMainFormDelegate();
        OnCloseMainFormDelegate OnCloseMainFormHandler;

        [UnmanagedFunctionPointer(CallingConvention.Winapi)]
        public delegate void OnClipboardUpdateDelegate();
        OnClipboardUpdateDelegate OnClipboardUpdateHandler;

        #endregion

        #region Dependency properties
        /// <summary>
        /// Name of the native library to load; when it is empty, the constructor loads
        /// GSetupVCL.DLL instead.
        /// </summary>
        public String VCLDllName
        {
            get { return (String)GetValue(VCLDllNameProperty); }
            set { SetValue(VCLDllNameProperty, value); }
        }
        public static readonly DependencyProperty VCLDllNameProperty =
                             DependencyProperty.Register("VCLDllName", typeof(string),
                             typeof(VCLController),
                             new PropertyMetadata(string.Empty));
        #endregion

        #region c'tor /  d'tor

        public VCLController()
        {
            // Language resource files sit next to this assembly and are named as base name plus
            // two-letter ISO language code, e.g. GSetupVCL.de.
            string wpfAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (Directory.Exists(wpfAssemblyLocation))
            {
                try
                {
                    string instalLanguage = System.Globalization.CultureInfo.InstalledUICulture.TwoLetterISOLanguageName;
                    string currentLanguage = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                    // True when the UI language differs from the installed OS UI language; it
                    // picks the second choice. Example: current de, installed en gives true, so
                    // GSetupVCL.de and then GSetupVCL.en (the installed language) are tried.
                    // Current fr, installed fr gives false, so GSetupVCL.fr and then GSetupVCL.en
                    // are tried.
                    bool bUseEnglishAsDefault = String.Compare(currentLanguage, instalLanguage) != 0;

                    //try first for the main resources
                    String langPath;
                    langPath = wpfAssemblyLocation + "\\GSetupVCL." + currentLanguage;
                    if (File.Exists(langPath))
                    {
                        langVCLDll = NativeMethods.LoadLibrary(langPath);
                    }
                    else if (bUseEnglishAsDefault)
                    {
                        // When the languages differ and the installed-language file is also
                        // missing, no English file is tried and langVCLDll stays IntPtr.Zero.
                        langPath = wpfAssemblyLocation + "\\GSetupVCL." + instalLanguage;
                        if (File.Exists(langPath))
                        {
                            langVCLDll = NativeMethods.LoadLibrary(langPath);
                        }
                    }
                    else
                    {
                        //finally fall back to English...
                        langPath = wpfAssemblyLocation + "\\GSetupVCL.en";
                        if (File.Exists(langPath))
                        {
                            langVCLDll = NativeMethods.LoadLibrary(langPath);
                        }
                    }

                    // Same two-step lookup for the actions dialog resources.
                    langPath = wpfAssemblyLocation + "\\ElleviaActionsDlgs." + currentLanguage;
                    if (File.Exists(langPath))
                    {
                        langActionsDll = NativeMethods.LoadLibrary(langPath);
                    }
                    else if (bUseEnglishAsDefault)
                    {
                        langPath = wpfAssemblyLocation + "\\ElleviaActionsDlgs." + instalLanguage;
                        if (File.Exists(langPath))
                        {
                            langActionsDll = NativeMethods.LoadLibrary(langPath);
                        }
                    }
                    else
                    {
                        //finally fall back to English...
                        langPath = wpfAssemblyLocation + "\\ElleviaActionsDlgs.en";
                        if (File.Exists(langPath))
                        {
                            langActionsDll = NativeMethods.LoadLibrary(langPath);
                        }
                    }

                    // Same lookup again for the media player resources.
                    langPath = wpfAssemblyLocation + "\\ElleviaMediaPlayer." + currentLanguage;
                    if (File.Exists(langPath))
                    {
                        langMediaplayerDll = NativeMethods.LoadLibrary(langPath);
                    }
                    else if (bUseEnglishAsDefault)
                    {
                        langPath = wpfAssemblyLocation + "\\ElleviaMediaPlayer." + instalLanguage;
                        if (File.Exists(langPath))
                        {
                            langMediaplayerDll = NativeMethods.LoadLibrary(langPath);
                        }
                    }
                    else
                    {
                        //finally fall back to English...
                        langPath = wpfAssemblyLocation + "\\ElleviaMediaPlayer.en";
                        if (File.Exists(langPath))
                        {
                            langMediaplayerDll = NativeMethods.LoadLibrary(langPath);
                        }
                    }

                    // Plugin language files are matched by extension alone, so every file in the
                    // folder that ends in the chosen language code is loaded, whatever its base
                    // name.
                    string puginDir = wpfAssemblyLocation + "\\MediaPlugins";
                    if (Directory.Exists(puginDir))
                    {
                        String[] pluginLangs = Directory.GetFiles(puginDir, "*." + currentLanguage);
                        // Here English is tried whenever the earlier patterns matched nothing.
                        // Example: current de, installed de, no *.de files gives *.en.
                        if (pluginLangs.Length == 0 && bUseEnglishAsDefault)
                        {
                            pluginLangs = Directory.GetFiles(puginDir, "*." + instalLanguage);
                        }
                        if (pluginLangs.Length == 0)
                        {
                            //finally fall back to English...
                            pluginLangs = Directory.GetFiles(puginDir, "*." + "en");
                        }

                        foreach (string pluginFile in pluginLangs)
                        {
                            langPlugins.Add(NativeMethods.LoadLibrary(pluginFile));
                        }
                    }
                }
                catch // don't break
                {
                }
            }

            // Without a path, LoadLibrary resolves the name through the normal DLL search order.
            if (string.IsNullOrEmpty(VCLDllName))
            {
                pDll = NativeMethods.LoadLibrary("GSetupVCL.DLL");
            }
            else
            {
                pDll = NativeMethods.LoadLibrary(VCLDllName);
            }

            // A failed load is fatal. The parameterless Win32Exception picks up the last Win32
            // error left by LoadLibrary, shows it in a message box and is then thrown, so
            // construction fails.
            if (pDll == IntPtr.Zero)
            {
                Win32Exception ex = new Win32Exception();
                MessageBox.Show(ex.Message, "Failed to load GSetupVCL.DLL");
                throw ex;
            }
            IntPtr pAddressOfFunctionToCall;
            // Each export is optional: GetProcAddress returns IntPtr.Zero for a missing name, and
            // the matching delegate field then stays null.
            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "InitMainForm");

            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                InitMainFormHandler = (InitMainFormDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(InitMainFormDelegate));
            }
            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "SetMainFormParent");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                SetMainFormParentHandler = (SetMainFormParentDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(SetMainFormParentDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "InitAndSetMainFormParent");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                InitAndSetMainFormParentHandler = (InitAndSetMainFormParentDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(InitAndSetMainFormParentDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "DestroyMainFormWindow");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                DestroyMainFormWindowHandler = (DestroyMainFormWindowDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(DestroyMainFormWindowDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "ConnectionSelectionChanged");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                ConnectionSelectionChangedHandler = (ConnectionSelectionChangedDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(ConnectionSelectionChangedDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "ConnectionChanged");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                ConnectionChangedHandler = (ConnectionChangedDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(ConnectionChangedDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "ShowSelectedConfigForm");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                ShowSelectedConfigFormHandler = (ShowSelectedConfigFormDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(ShowSelectedConfigFormDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "GetSetupRegistry");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                GetSetupRegistryHandler = (GetSetupRegistryDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(GetSetupRegistryDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "GetHardwareRegistry");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                GetHardwareRegistryHandler = (GetHardwareRegistryDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(GetHardwareRegistryDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "GetStreamRegistry");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                GetStreamRegistryHandler = (GetStreamRegistryDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(GetStreamRegistryDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "MenuItemPressed");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                TopMenuItemPressedHandler = (MenuItemPressedDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(MenuItemPressedDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "IsFirstOrLastControl");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                IsFirstOrLastControlHandler = (IsFirstOrLastControlDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(IsFirstOrLastControlDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "GetFirstOrLastHWND");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                GetFirstOrLastHWNDHandler = (GetFirstOrLastHWNDDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(GetFirstOrLastHWNDDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "ProcessVCLMessage");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                ProcessVCLMessageHandler = (ProcessVCLMessageDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(ProcessVCLMessageDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "SetSetupChangedCallback");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                SetSetupChangedCallbackHandler = (SetSetupChangedCallbackDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(SetSetupChangedCallbackDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "SendSetupOnDisconnect");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                SendSetupOnDisconnectHandler = (SendSetupOnDisconnectDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(SendSetupOnDisconnectDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "OnBeforeConnectionDisconnect");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                OnBeforeConnectionDisconnectHandler = (OnBeforeConnectionDisconnectDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(OnBeforeConnectionDisconnectDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "OnConnectionDisconnectBeforeClosing");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                OnConnectionDisconnectBeforeClosingHandler = (OnConnectionDisconnectBeforeClosingDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(OnConnectionDisconnectBeforeClosingDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "OnCloseMainForm");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                OnCloseMainFormHandler = (OnCloseMainFormDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(OnCloseMainFormDelegate));
            }

            pAddressOfFunctionToCall = NativeMethods.GetProcAddress(pDll, "OnClipboardUpdate");
            if (pAddressOfFunctionToCall != IntPtr.Zero)
            {
                OnClipboardUpdateHandler = (OnClipboardUpdateDelegate)Marshal.GetDelegateForFunctionPointer(
                 pAddressOfFunctionToCall, typeof(OnClipboardUpdateDelegate));
            }

            // InitMainForm creates the native main form up front, so hwndHost has a value even
            // before BuildWindowCore runs; the floating-point state is reset afterwards because
            // native code can change it.
            if (InitMainFormHandler != null)
            {
                hwndHost = InitMainFormHandler();
            }
            FloatingPointReset();
        }

        /// <summary>
        /// The finalizer passes false, which is the only path on which this class frees the native
        /// library.
        /// </summary>
        ~VCLController()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Dispose(true) leaves pDll loaded. pDll is zeroed after FreeLibrary, so a second call
        /// with false does not free it twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposing  //make sure freeLibrary happens from VCL Main thread
                && pDll != IntPtr.Zero)
            {
                NativeMethods.FreeLibrary(pDll);
                pDll = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// WPF calls this to obtain the hosted child window. If SetMainFormParent exists, the
        /// parent's message hook and clipboard listener are installed first, then the native form
        /// is reparented under hwndParent, and its returned HWND replaces the one from
        /// InitMainForm. Otherwise the HWND from the constructor is returned unchanged.
        /// </summary>
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            if (SetMainFormParentHandler != null)
            {
                InitCBViewer(hwndParent.Handle);

                hwndHost = SetMainFormParentHandler(hwndParent.Handle);
                FloatingPointReset();

                // startup CB crash only on Win7/2008, do not initialize hook if HWND is NULL
                if (hwndHost != IntPtr.Zero)
                {
                    if (_hookTabKeys != null)
                        _hookTabKeys.Initialize(null);
                }

                return new HandleRef(this, hwndHost);
            }
            return new HandleRef(this, hwndHost);
        }

        /// <summary>
        /// Teardown mirrors BuildWindowCore. The tab-key hook is released only if a native window
        /// exists, and the parent hook and clipboard listener are removed before the native window
        /// is destroyed; the destroy delegate is cleared afterwards.
        /// </summary>
        protected override void DestroyWindowCore(HandleRef hwndParent)
        {
            if (hwndHost != IntPtr.Zero)
            {
                if (_hookTabKeys != null)
                    _hookTabKeys.Deinitialize();
            }
                        
            CloseCBViewer();
            FloatingPointReset();
            DestroyMainFormWindowHandler();
            FloatingPointReset();
            this.DestroyMainFormWindowHandler = null;
        }

        #region Additional methods of HwndHost
        /// <summary>
        /// Hooks WinProc into the WPF parent window's message loop and registers that window for
        /// WM_CLIPBOARDUPDATE notifications; it must run before CloseCBViewer, which relies on
        /// ownHWndSource being set.
        /// </summary>
        private void InitCBViewer(IntPtr ownHandle)
        {
            ownHWndSource = HwndSource.FromHwnd(ownHandle);
            ownHWndSource.AddHook(WinProc);
            NativeMethods.AddClipboardFormatListener(ownHWndSource.Handle);
        }


        /// <summary>
        /// Undoes InitCBViewer on the same HwndSource.
        /// </summary>
        private void CloseCBViewer()
        {
            NativeMethods.RemoveClipboardFormatListener(ownHWndSource.Handle);
            ownHWndSource.RemoveHook(WinProc);
        }


        //N.B. sure this can all be in the VCL thread for smoother integration
        private IntPtr WinProc(IntPtr hwnd, int msg, IntPtr wParm, IntPtr lParm, ref bool handled)
        {

            // Sees the messages sent to the WPF parent window. It always returns IntPtr.Zero and
            // never sets handled, so WPF still processes every message itself. WM_CLIPBOARDUPDATE
            // is the Windows clipboard-change notification enabled by AddClipboardFormatListener.
            const int WM_CLIPBOARDUPDATE = 0x031D;

            switch (msg)
            {
                // Clipboard changes are passed to the native side when its export was resolved,
                // followed by a floating-point reset.
                case WM_CLIPBOARDUPDATE:
                    if (null != OnClipboardUpdateHandler)
                    {
                        OnClipboardUpdateHandler();
                    }
                    FloatingPointReset();
                    break;
                // Focus changes of the parent window are reported to the tab-key hook when one is
                // set.
                case NativeMethods.WM_SETFOCUS:
                    if (_hookTabKeys != null)
                        _hookTabKeys.GotFocus();
                    break;
                case NativeMethods.WM_KILLFOCUS:
                    if (_hookTabKeys != null)
                        _hookTabKeys.LostFocus();
                    break;
                case NativeMethods.WM_KEYDOWN:
                    // please see JIRA ELLEVIA-3334
                    // VCL message handlers will process most of the keys, however please note
                    // when user selects EVENT MODULE || VISUAL AIDS and then selects some recorder
                    // from Live list, that move focus to RECORDER NAME text box, than VCL message handlers always
                    // encoutered  key down event even if the key is alphabetic  or spacebar. Inconsistency is  that
                    // we are not able to enter any alphabetic character, however spacebar , number keys are working fine

                    // But on the other hand if we exclude from processing , the VCL menus do not react
                    // thatswhy only VK_ESCAPE is passed on here, if that is not a reentered call
                    if (wParm.ToInt32() == NativeMethods.VK_ESCAPE)
                    {
                        if (!VCLMessageHandlerEntered)
                        {
                            try
                            {
                                // The flag is cleared in finally, so an exception from the native
                                // handler does not leave forwarding disabled.
                                VCLMessageHandlerEntered = true;

                                //N.B. it is safer to separate parameters
                                System.Windows.Interop.MSG msgCopy =
                                new System.Windows.Interop.MSG
                                {
                                    hwnd = hwndHost,
                                    message = msg,
                                    wParam = wParm,
                                    lParam = lParm
                                };
                                // The copy carries hwndHost instead of the parent's hwnd, so the
                                // native handler sees the Escape key as addressed to its own main
                                // form.
                                ProcessVCLMessageHandler(ref msgCopy);
                            }
                            finally
                            {
                                VCLMessageHandlerEntered = false;
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            return IntPtr.Zero;
        }
        #endregion

        #region IKeyboardInputSink Members
        /// <summary>
        /// WPF calls this when focus tabs into the host. Moving backward (Last) focuses the native
        /// side's last control, any other direction focuses its first, and true tells WPF that
        /// focus was taken.
        /// </summary>
        bool IKeyboardInputSink.TabInto(TraversalRequest request)
        {
            switch (request.FocusNavigationDirection)
            {
                case FocusNavigationDirection.Last:
                    NativeMethods.SetFocus(GetFirstOrLastHWNDHandler(false));
                    break;
                default:
                    NativeMethods.SetFocus(GetFirstOrLastHWNDHandler(true));
                    break;
            }
            return true;
        }

        bool IKeyboardInputSink.TranslateAccelerator(ref System.Windows.Interop.MSG msg,
            System.Windows.Input.ModifierKeys modifiers)
        {
            return TranslateAccelerator(ref msg, modifiers);
        }

        /// <summary>
        /// Gives the host first look at keyboard messages. Tab at the edge of the native controls
        /// hands focus back to WPF; other Tab and arrow key-downs go to the native handler and are
        /// reported as handled. Example: Shift+Tab on the first native control yields a Previous
        /// request, so WPF moves to the element before the host; Shift+Tab anywhere else falls
        /// through and is forwarded.
        /// </summary>
        private bool TranslateAccelerator(ref System.Windows.Interop.MSG msg,
            System.Windows.Input.ModifierKeys modifiers)
        {
            if (msg.message == NativeMethods.WM_KEYDOWN && msg.wParam.ToInt32() == NativeMethods.VK_TAB)
            {
                TraversalRequest request1 = null;

                // IsFirstOrLastControl(true) asks whether focus is on the first native control,
                // and false asks whether it is on the last.
                if (((modifiers & ModifierKeys.Shift) == ModifierKeys.Shift) && IsFirstOrLastControlHandler(true))
                    request1 = new TraversalRequest(FocusNavigationDirection.Previous); // Out of control
                else if (((modifiers & ModifierKeys.Shift) != ModifierKeys.Shift) && IsFirstOrLastControlHandler(false))
                    request1 = new TraversalRequest(FocusNavigationDirection.Next); // Out of control

                // OnNoMoreTabStops returns whether WPF accepted the request, and that result is
                // passed back as handled.
                if (null != request1)
                    return ((IKeyboardInputSink)this).KeyboardInputSite.OnNoMoreTabStops(request1);
            }

            if (msg.message == NativeMethods.WM_KEYDOWN || msg.message == NativeMethods.WM_SYSKEYDOWN)
            {
                if (msg.wParam.ToInt32() == NativeMethods.VK_TAB || msg.wParam.ToInt32() == NativeMethods.VK_LEFT ||
                    msg.wParam.ToInt32() == NativeMethods.VK_UP || msg.wParam.ToInt32() == NativeMethods.VK_RIGHT ||
                    msg.wParam.ToInt32() == NativeMethods.VK_DOWN) //TAB or arrow keys
                {

                    // When a call is already inside ProcessVCLMessage, the key is not forwarded,
                    // and returning false lets WPF handle it.
                    if (!VCLMessageHandlerEntered)
                    {
                        try
                        {
                            VCLMessageHandlerEntered = true;
                            ProcessVCLMessageHandler(ref msg);
                        }
                        finally
                        {
                            VCLMessageHandlerEntered = false;
                        }
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region IViewer methods
        /// <summary>
        /// The IViewer methods share one pattern: call the export if it was resolved, otherwise do
        /// nothing, then reset the floating-point state whether or not native code ran.
        /// </summary>
        public void ConnectionChanged(IntPtr server, string serverAlias, string serverAddress, Boolean connected, Int32 connectionType)
        {
            if (ConnectionChangedHandler != null)
            {
                ConnectionChangedHandler(server, serverAlias, serverAddress, connected, connectionType);
            }
            FloatingPointReset();
        }

        public void ConnectionSelectionChanged(IntPtr server, string serverAlias, string serverAddress, Boolean connected, Int32 connectionType)
        {
            if (ConnectionSelectionChangedHandler != null)
            {
                ConnectionSelectionChangedHandler(server, serverAlias, serverAddress, connected, connectionType);
            }
            FloatingPointReset();
        }

        public void ShowSelectedForm(Int32 formIndex)
        {
            if (ShowSelectedConfigFormHandler != null)
            {
                ShowSelectedConfigFormHandler(formIndex);
            }
            FloatingPointReset();
        }

        /// <summary>
        /// Returns the native pointer unchanged, or IntPtr.Zero when the export is missing; what
        /// the pointer refers to is defined by the native library, as with the two getters below.
        /// </summary>
        public IntPtr GetSetupRegistry(string serverAlias)
        {
            IntPtr registryPointer = IntPtr.Zero;
            if (GetSetupRegistryHandler != null)
            {
                registryPointer = GetSetupRegistryHandler(serverAlias);
            }
            FloatingPointReset();
            return registryPointer;
        }

        public IntPtr GetHardwareRegistry(string serverAlias)
        {
            IntPtr registryPointer = IntPtr.Zero;
            if (GetHardwareRegistryHandler != null)
            {
                registryPointer = GetHardwareRegistryHandler(serverAlias);
            }
            FloatingPointReset();
            return registryPointer;
        }

        public IntPtr GetStreamRegistry(string serverAlias)
        {
            IntPtr registryPointer = IntPtr.Zero;
            if (GetStreamRegistryHandler != null)
            {
                registryPointer = GetStreamRegistryHandler(serverAlias);
            }
            FloatingPointReset();
            return registryPointer;
        }

        /// <summary>
        /// The pointer returned by the native export is discarded.
        /// </summary>
        public void TopMenuItemPressed(Int32 itemID)
        {
            if (TopMenuItemPressedHandler != null)
            {
                TopMenuItemPressedHandler(itemID);
            }
            FloatingPointReset();
        }

        /// <summary>
        /// The native side receives a function pointer for pDelegate. The caller must keep the
        /// delegate referenced as long as the native side may call it, because a collected delegate
        /// leaves that pointer invalid. The export's bool result is discarded.
        /// </summary>
        public void SetSetupChangedCB(SetupChangedCBDelegate pDelegate)
        {
            if (SetSetupChangedCallbackHandler != null)
            {
                SetSetupChangedCallbackHandler(pDelegate);
            }
            FloatingPointReset();
        }

        public void SendSetupOnDisconnect(string alias)
        {
            if (SendSetupOnDisconnectHandler != null)
            {
                SendSetupOnDisconnectHandler(alias);
            }
            FloatingPointReset();
        }

        public void OnBeforeConnectionDisconnect(string alias, bool connected)
        {
            if (OnBeforeConnectionDisconnectHandler != null)
            {
                OnBeforeConnectionDisconnectHandler(alias, connected);
            }
            FloatingPointReset();
        }

        public void OnConnectionDisconnectBeforeClosing(string alias)
        {
            if (OnConnectionDisconnectBeforeClosingHandler != null)
            {
                OnConnectionDisconnectBeforeClosingHandler(alias);
            }
            FloatingPointReset();
        }

        /// <summary>
        /// After the native close, the export delegates are dropped, so later wrapper calls become
        /// no-ops. DestroyMainFormWindowHandler is left set because DestroyWindowCore still calls
        /// it and clears it itself.
        /// </summary>
        public void OnCloseMainForm()
        {
            if (OnCloseMainFormHandler != null)
            {
                OnCloseMainFormHandler();
            }
            FloatingPointReset();

            this.InitMainFormHandler = null;
            this.SetMainFormParentHandler = null;
            this.InitAndSetMainFormParentHandler = null;
            this.ConnectionChangedHandler = null;
            this.ConnectionSelectionChangedHandler = null;
            this.ShowSelectedConfigFormHandler = null;
            this.GetSetupRegistryHandler = null;
            this.GetHardwareRegistryHandler = null;
            this.GetStreamRegistryHandler = null;
            this.TopMenuItemPressedHandler = null;
            this.IsFirstOrLastControlHandler = null;
            this.GetFirstOrLastHWNDHandler = null;
            this.ProcessVCLMessageHandler = null;
            this.SetSetupChangedCallbackHandler = null;
            this.SendSetupOnDisconnectHandler = null;
            this.OnBeforeConnectionDisconnectHandler = null;
            this.OnConnectionDisconnectBeforeClosingHandler = null;
            this.OnCloseMainFormHandler = null;
        }

        #endregion

        #region Compiler hack for ``unsupported instructions/native code''
        /// <summary>
        /// _fpreset reinitializes the C runtime floating-point state, undoing control-word changes
        /// that native code may have made, so managed floating-point code keeps running under its
        /// usual settings.
        /// </summary>
        public static void FloatingPointReset()
        {
            NativeMethods._fpreset();
        }
        /// <summary>
        /// Only the exception-mask bits change, since _MCW_EM is also passed as the mask; precision
        /// and rounding settings stay as they are.
        /// </summary>
        public static void FloatingPointIgnore()
        {
            // Masks all floating-point exceptions (_MCW_EM) by setting every exception mask bit.
            NativeMethods._controlfp(NativeMethods._MCW_EM, NativeMethods._MCW_EM);
        }
        #endregion
    }
}
