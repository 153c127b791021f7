/*
 * COM-visible interface without IDispatch support, with one method that receives a
 * TGCoreParameterPlainInfo by reference.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0E4AF3B7-07B4-4020-8D81-09AA141E2419")]
    public interface IGCoreActionEnumerateParameters
    {
        /// <summary>
        /// The struct is passed by reference, so the callee works on the caller's copy, and no
        /// HRESULT comes back.
        /// </summary>
        [PreserveSig]
        void Enumerate(ref TGCoreParameterPlainInfo info);
    }
}
