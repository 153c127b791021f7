/*
 * Exposes to COM, through IUnknown only, one method that receives a TGCoreActionPlainInfo by
 * reference.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F2C43E77-9BB0-431E-AC17-8753A1CADA44")]
    public interface IGCoreActionEnumerateActions
    {
        [PreserveSig]
        void Enumerate(ref TGCoreActionPlainInfo info);
    }
}
