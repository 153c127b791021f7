/*
 * Loads a native library at run time, looks up two of its exported functions and wraps them as
 * managed delegates. One passes a hardware callback interface into native code. The other returns
 * an ICameraFinder for a server connection and a media channel id. Each public entry point calls
 * Bind while its delegate is still null, so loading is tried again on later calls until it works.
 * If the library cannot be loaded, a message box is shown by default. A missing export leaves its
 * delegate null.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using Ellevia.Wizard;

namespace MediaChannelWizard.NativeDllReferences
{
	class BindNativeFinderTestDll
	{
		public BindNativeFinderTestDll()
		{ 
		}
		#region Delegates

		/// <summary>
		/// Winapi matches the native exports' calling convention, so arguments are passed and
		/// cleaned up the way the library expects.
		/// </summary>
		[System.Runtime.InteropServices.UnmanagedFunctionPointer(
	System.Runtime.InteropServices.CallingConvention.Winapi)]
		delegate void SetHardwareCallbackInterfaceDelegate(IDetectedHardwareCallback callback);

		[System.Runtime.InteropServices.UnmanagedFunctionPointer(
		System.Runtime.InteropServices.CallingConvention.Winapi)]
		public delegate void GetFindingInterfaceDelegate(IntPtr serverConnection, long finderMediaChannelId,
			out Ellevia.CameraFinding.ICameraFinder finder);

		#endregion Delegates

		#region Bind and Close Methods

		SetHardwareCallbackInterfaceDelegate setCallback;
		GetFindingInterfaceDelegate getIPCInterface;

		public void SetHardwareCallbackInterface(IDetectedHardwareCallback callback)
		{
			if (setCallback == null)
				Bind();
			// Bind may fail and leave the delegate null, in which case the call quietly does
			// nothing.
			setCallback?.Invoke(callback);
		}



		/// <summary>
		/// Returns true only when both exports were found. If only one is found, that delegate is
		/// still kept, and false is returned.
		/// </summary>
		bool Bind(bool displayWarningMessage = true, string dllName= "MediaChannelWizardNative.dll")
		{
			IntPtr finderLibrary = NativeUtils.LoadLibrary(dllName);
			if (finderLibrary != IntPtr.Zero)
			{
				IntPtr setCallbackFunc =
					NativeUtils.GetProcAddress(finderLibrary, "SetHardwareCallbackInterface");
				if (setCallbackFunc != IntPtr.Zero)
				{
					setCallback =
						(SetHardwareCallbackInterfaceDelegate)
						Marshal.GetDelegateForFunctionPointer(setCallbackFunc,
							typeof (SetHardwareCallbackInterfaceDelegate));
				}

				IntPtr ipcFindingInterface = NativeUtils.GetProcAddress(finderLibrary,
					"GetFindingInterface");

				if (ipcFindingInterface != IntPtr.Zero)
				{
					getIPCInterface =
						(GetFindingInterfaceDelegate)
						Marshal.GetDelegateForFunctionPointer(ipcFindingInterface,
							typeof (GetFindingInterfaceDelegate));
				}

				// Returned when the library loaded; the else branch reaches the final return
				// false.
				return (setCallback != null && getIPCInterface != null);
			}
			else
			{
				if (displayWarningMessage)
				{
					System.Windows.Forms.MessageBox.Show(string.Format(
							"!!!ERROR!!!:\r\n\r\nDll with name\r\n\n\t\"{0}\"\r\n\r\nnot found.\r\n\r\nWizard cannot find cameras without this dll!!!",
							dllName));
				}
			}
			return false;
		}


		/// <summary>
		/// Can return null if binding fails, so callers must check it before invoking it.
		/// </summary>
		public GetFindingInterfaceDelegate GetIPCInterface
		{
			get
			{
				if (getIPCInterface == null)
					Bind();

				return getIPCInterface;
			}
		}

		#endregion
	}
}
