/*
 * Functions for native callers, all working on one shared dialog object that is created in the
 * static constructor, so settings and the last result carry over between calls. Setter functions
 * pass the priority and the generic-audit and CenterPLC visibility flags to its ActionBuilder.
 * Conversion functions turn Guids to and from text and copy strings into caller buffers.
 * ElleviaActDlgs_ShowDialog reads the template action's text, preselects it, shows the builder
 * modally over the caller's window and returns the built action as a COM object.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using Ellevia.Components.WPF;
using ElleviaActionsDlgsWPF.ViewModel;
using System.Text;

namespace ElleviaActionsDlgsWPF
{
    public static class ElleviaActionsDlgsExport
    {
        /// <summary>
        /// Created once, in the static constructor. Every function works on this same instance, so
        /// a priority set before showing the dialog applies to it.
        /// </summary>
        static ElleviaActionsDlgs Vm;

        static ElleviaActionsDlgsExport()
        {
            Vm = new ElleviaActionsDlgs("Actions Dialog");
        }

        private static uint ElleviaActDlgs_InterfaceVersion()
        {
            return 102;
        }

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
            // Returns false and leaves guidValue as Guid.Empty when the text is not a Guid.
            return Guid.TryParse(Buffer, out guidValue);
        }

        /// <summary>
        /// The text buffers are the caller's, written through the marshalled StringBuilder.
        /// </summary>
        private static bool ElleviaActDlgs_ConvertGuidToString([MarshalAs(UnmanagedType.LPWStr)] StringBuilder Buffer, uint Size, Guid guidValue)
        {
            // Appends the default hyphenated lower-case form, 36 characters, to whatever the
            // buffer already holds.
            Buffer.Append(guidValue.ToString());
            return true;
        }

        private static bool ElleviaActDlgs_ConvertWideToAnsiString([MarshalAs(UnmanagedType.LPStr)] StringBuilder Target, ref uint TargetSize, [MarshalAs(UnmanagedType.LPWStr)] string Source)
        {
            // TargetSize becomes the buffer's length in characters after the append, any text
            // already there included: an empty buffer and "abc" give 3.
            Target.Append(Source);
            TargetSize = Convert.ToUInt32(Target.Length);
            return true;
        }

        private static bool ElleviaActDlgs_ConvertAnsiToWideString([MarshalAs(UnmanagedType.LPWStr)] StringBuilder Target, ref uint TargetSize, [MarshalAs(UnmanagedType.LPStr)] string Source)
        {
            Target.Append(Source);
            TargetSize = Convert.ToUInt32(Target.Length);
            return true;
        }

        private static bool ElleviaActDlgs_SetPriorityLevel(int Priority)
        {
            // The int is cast without a range check, so a number outside ActionPriority is stored
            // as it is.
            Vm.ActionBuilder.Priority = (ActionPriority)Priority;
            return true;
        }

        private static bool ElleviaActDlgs_GetPriorityLevel(ref int Priority)
        {
            Priority = (int)Vm.ActionBuilder.Priority;
            return true;
        }

        private static bool ElleviaActDlgs_SetGenericAudit(bool Flag)
        {
            Vm.ActionBuilder.ShowGenericAuditParameters = Flag;
            return true;
        }

        private static bool ElleviaActDlgs_SetGenericCenterPLC(bool Flag)
        {
            Vm.ActionBuilder.ShowCenterPLCParameters = Flag;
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
        /// Template and Result are action objects (IUnknown): the dialog opens on the template's
        /// action, and Result gets the action built from the dialog's text, or zero when nothing
        /// was built (then false). Any exception is reported as false with Result set to zero.
        /// </summary>
        private static bool ElleviaActDlgs_ShowDialog(IntPtr Template, ref IntPtr Result, IntPtr Parent)
        {
            try
            {
                // The template's text selects the action and its values before the dialog opens. A
                // zero Template makes GetObjectForIUnknown throw, which ends in false.
                Vm.PreselectAction(new ElleviaAction((IGCoreAction)Marshal.GetObjectForIUnknown(Template)).ActionText);
                // Show clears Result first and returns only when the modal window closes, so
                // Result is null unless Build ran.
                Vm.Show(Parent);
                // Text that ElleviaAction.Create cannot parse also ends as a zero Result and
                // false.
                var built = Vm.Result == null ? null : ElleviaAction.Create(Vm.Result);
                Result = built == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(built.Action);
                return Result != IntPtr.Zero;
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
