// The native client library's entry for a registry node's parent.
using System.Runtime.InteropServices;

internal partial class Module1
{
    [DllImport(DbiLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe Ellevia.TElleviaRegNode* ElleviaRegNode_ParentNode(Ellevia.TElleviaRegNode* Node);
}
