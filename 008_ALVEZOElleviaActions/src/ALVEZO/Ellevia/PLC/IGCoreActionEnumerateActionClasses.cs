/*
 * COM-visible interface, reachable through IUnknown only, with one method that takes a
 * TGcoreActionClassPlainInfo by reference.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("71AF80E1-CA1B-4210-A613-3CD6906605FE")]
    public interface IGCoreActionEnumerateActionClasses
    {
        /// <summary>
        /// PreserveSig keeps the void native signature, so no HRESULT is returned or turned into an
        /// exception.
        /// </summary>
        [PreserveSig]
        void Enumerate(ref TGcoreActionClassPlainInfo info);
    }
}
