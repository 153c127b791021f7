/*
 * IUnknown-based COM interface whose single method takes a TGCoreEnumPlainInfo by reference.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D88C41AD-3B37-434B-A189-66BF275BDCB5")]
    public interface IGCoreActionEnumerateEnums
    {
        /// <summary>
        /// The method is called exactly as declared, with no hidden HRESULT return value.
        /// </summary>
        [PreserveSig]
        void Enumerate(ref TGCoreEnumPlainInfo info);
    }
}
