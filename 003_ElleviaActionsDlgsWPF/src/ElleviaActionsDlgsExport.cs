using System;
using System.Windows;
using System.Runtime.InteropServices;
using Ellevia.Components.WPF;
using ElleviaActionsDlgsWPF.ViewModel;
using System.Text;

namespace ElleviaActionsDlgsWPF
{
    /// <summary>
    /// Entry points meant for native callers. One shared dialog model is created in the static
    /// constructor on first use of any member, and every call reuses it.
    /// </summary>
    public static class ElleviaActionsDlgsExport
    {
        static ElleviaActionsDlgs Vm;

        static ElleviaActionsDlgsExport()
        {
            Vm = new ElleviaActionsDlgs("Actions Dialog");
        }

        /// <summary>
        /// Interface version number reported to callers.
        /// </summary>
        private static uint ElleviaActDlgs_InterfaceVersion()
        {
            return 102;
        }

        /// <summary>
        /// Marshalled to the caller as a wide (UTF-16) string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPWStr)]
        private static string ElleviaActDlgs_InterfaceDate()
        {
            return "20.08.2014";
        }

        private static bool ElleviaActDlgs_ConvertStringToTGLibDateTime([MarshalAs(UnmanagedType.LPWStr)] string Buffer, uint Size, ref object DateTime)
        {
            return true;
        }

        private static bool ElleviaActDlgs_ConvertTGLibDateTimeToString([MarshalAs(UnmanagedType.LPWStr)] string Buffer, uint Size, ref object DateTime)
        {
            return true;
        }

        private static bool ElleviaActDlgs_ConvertStringToGuid([MarshalAs(UnmanagedType.LPWStr)] string Buffer, uint Size, ref Guid guidValue)
        {
            guidValue = default(Guid);
            return true;
        }

        private static bool ElleviaActDlgs_ConvertGuidToString([MarshalAs(UnmanagedType.LPWStr)] string Buffer, uint Size, Guid guidValue)
        {
            Buffer = guidValue.ToString();
            return true;
        }

        private static bool ElleviaActDlgs_ConvertWideToAnsiString([MarshalAs(UnmanagedType.LPStr)] string Target, ref uint TargetSize, [MarshalAs(UnmanagedType.LPWStr)] string Source)
        {
            var bytes = Encoding.Default.GetBytes(Source);
            Target = Encoding.UTF8.GetString(bytes);
            TargetSize = Convert.ToUInt32(Target.Length);
            return true;
        }

        private static bool ElleviaActDlgs_ConvertAnsiToWideString([MarshalAs(UnmanagedType.LPWStr)] string Target, ref uint TargetSize, [MarshalAs(UnmanagedType.LPStr)] string Source)
        {
            var bytes = Encoding.Default.GetBytes(Source);
            Target = Encoding.Unicode.GetString(bytes);
            TargetSize = Convert.ToUInt32(Target.Length);
            return true;
        }

        private static bool ElleviaActDlgs_SetPriorityLevel(int Priority)
        {
            return true;
        }

        private static bool ElleviaActDlgs_GetPriorityLevel(ref int Priority)
        {
            return true;
        }

        private static bool ElleviaActDlgs_SetGenericAudit(bool Flag)
        {
            return true;
        }

        private static bool ElleviaActDlgs_SetGenericCenterPLC(bool Flag)
        {
            return true;
        }

        private static bool ElleviaActDlgs_SetStyle([MarshalAs(UnmanagedType.LPWStr)] string StyleName)
        {
            return true;
        }

        private static bool ElleviaActDlgs_ShowDialogTemp()
        {
            return true;
        }

        /// <summary>
        /// Any exception is reported as false with Result set to zero. On success Result is left as
        /// the caller passed it.
        /// </summary>
        private static bool ElleviaActDlgs_ShowDialog(IntPtr Template, ref IntPtr Result, IntPtr Parent)
        {
            try
            {
                Marshal.GetObjectForIUnknown(Template);
                Vm.Show(Parent);
                return true;
            }
            catch (Exception)
            {
                Result = IntPtr.Zero;
                return false;
            }
        }

        private static object ElleviaActDlgs_CreateDialog(IntPtr Parent)
        {
            return null;
        }

        private static bool ElleviaActDlgs_ShowModal(object Dlg, object Template, object Result)
        {
            return true;
        }

        private static bool ElleviaActDlgs_DestroyDialog(object Dlg)
        {
            return true;
        }
    }
}
