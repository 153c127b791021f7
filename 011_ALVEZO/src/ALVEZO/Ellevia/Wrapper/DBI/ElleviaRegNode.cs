using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
	/// <summary>
	/// <para>Handles DBI functions for registry nodes.</para>
	/// <para>Allows the manipulation of registries.</para>
	/// </summary>
	public partial class ElleviaRegNode : IDisposable
	{
    #region private unsafe Ellevia.TElleviaRegNode* m_NativeElleviaRegNodeHandle
    /// <summary>
    /// This is a borrowed pointer to a native node. The class never frees it, so the memory stays
    /// owned by whatever created the node.
    /// </summary>
    private unsafe global::Ellevia.TElleviaRegNode* m_NativeElleviaRegNodeHandle;
    #endregion

    #region internal ElleviaRegNode(Ellevia.TElleviaRegNode* initNativeElleviaRegNodeHandle)
    /// <summary>
    /// The pointer is stored unchecked, so null is accepted and is returned as-is by
    /// GetNativeElleviaRegNodeHandle.
    /// </summary>
    internal unsafe ElleviaRegNode(global::Ellevia.TElleviaRegNode* initNativeElleviaRegNodeHandle)
    {
      m_NativeElleviaRegNodeHandle = initNativeElleviaRegNodeHandle;
    }
    #endregion

    #region internal unsafe Ellevia.TElleviaRegNode* GetNativeElleviaRegNodeHandle()
    /// <summary>
    /// This stays valid only as long as the native owner keeps the node alive. Disposing this
    /// wrapper does not clear it.
    /// </summary>
    internal unsafe global::Ellevia.TElleviaRegNode* GetNativeElleviaRegNodeHandle()
    {
      return m_NativeElleviaRegNodeHandle;
    }
    #endregion


    #region Dispose-Pattern implementation

    private bool disposed;

    private void DisposeInstance()
    {
      // Only the flag changes here. The native node pointer is neither freed nor cleared.
      disposed = true;
    }

    /// <summary>
    /// This is empty because the node memory belongs to the native side. Adding a free call here
    /// would release memory this wrapper does not own.
    /// </summary>
    private void DeleteUnmanagedRessources()
    {
      ///// no unmanaged resources in this class /////
    }

    /// <summary>
    /// <para>Releases the resources used by the current instance of the registry node object.</para>
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Neither branch touches native memory, so disposal is cheap and can safely be repeated.
      if (disposing)
      {
        DisposeInstance();
      }
      else
      {
        DeleteUnmanagedRessources();
      }
    }

    /// <summary>
    /// <para>Releases all resources used by the current instance of the registry node object.</para>
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // The class declares no finalizer, so this call has no effect here. It still matters for any
      // derived class that adds one.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
