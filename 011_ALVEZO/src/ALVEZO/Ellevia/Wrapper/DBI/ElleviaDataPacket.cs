/*
 * Wraps one native data packet handle and offers shorter Fetch, Accept and ExecuteSqlAndWait
 * overloads. Each overload fills in default arguments and forwards to a longer overload of the
 * same name. Teardown always ends in CleanUp, whether it starts from Dispose or
 * ReleaseNativeHandle. CleanUp nulls the handle after destroying it, so a second call does
 * nothing.
 */
using System;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{

    public partial class ElleviaDataPacket : IDisposable
    {
        // native handle
        private unsafe TElleviaDataPacket* m_NativeElleviaDataPacketHandle;

        /// <summary>
        /// Private: instances come from ElleviaServerBase.CreateDataPacket.
        /// </summary>
        private ElleviaDataPacket()
        {
            // Empty Area
        }

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// Disposes the native object handle
        /// </summary>
        private void CleanUp()
        {

            unsafe
            {
                // A null handle means the packet was never created or has already been destroyed,
                // so skipping it makes repeated Dispose calls harmless.
                if (m_NativeElleviaDataPacketHandle != (void*)0)
                {
                    Module1.ElleviaDataPacket_Destroy(m_NativeElleviaDataPacketHandle);

                    // Clearing the pointer after the destroy call stops any later cleanup from
                    // destroying the same native object twice.
                    m_NativeElleviaDataPacketHandle = null;
                }
            }

        }

        public void Fetch(ElleviaDataSet elleviaDataSet, ElleviaSQLFetchMode FetchMode, ref ElleviaFetchExtension FetchExt)
        {
            Fetch(elleviaDataSet, FetchMode, ref FetchExt, null);
        }

        public void Fetch(ElleviaDataSet elleviaDataSet, ElleviaSQLFetchMode FetchMode)
        {
            // The caller gave no extension, so a fresh default one is made and passed by
            // reference. Any change the longer overload makes through the ref parameter is lost
            // when this method returns.
            ElleviaFetchExtension FetchExt = null;
            FetchExt = new ElleviaFetchExtension();

            Fetch(elleviaDataSet, FetchMode, ref FetchExt, null);
        }

        public Boolean Accept(out ElleviaDataPacketState PacketState)
        {
            return Accept(out PacketState, -1);
        }

        public Boolean ExecuteSqlAndWait(out ElleviaDataPacketState PacketState, String Statement, ElleviaFetchExtension FetchExt, ElleviaSQLFetchMode FetchMode)
        {
            return ExecuteSqlAndWait(out PacketState, Statement, FetchExt, FetchMode, null);
        }

        public Boolean ExecuteSqlAndWait(out ElleviaDataPacketState PacketState, String Statement, ElleviaFetchExtension FetchExt)
        {
            // When no fetch mode is given, the statement runs with sfmFetchFirst, the same default
            // that the two-argument form uses.
            return ExecuteSqlAndWait(out PacketState, Statement, FetchExt, ElleviaSQLFetchMode.sfmFetchFirst, null);
        }

        public Boolean ExecuteSqlAndWait(out ElleviaDataPacketState PacketState, String Statement)
        {
            // Both the fetch extension and the trailing argument are null here, so callers who
            // need a specific extension must use a longer overload.
            return ExecuteSqlAndWait(out PacketState, Statement, null, ElleviaSQLFetchMode.sfmFetchFirst, null);
        }

        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Finalize all unmanaged objects here
            if (disposing)
            {
                // Both branches call CleanUp, so the native packet is released the same way
                // whether disposing is true or false.
                CleanUp();
            }
            else
            {
                CleanUp();
            }
        }

        public void Dispose()
        {
            // Call the private Dispose(bool) helper and indicate 
            // that we are explicitly disposing
            Dispose(true);

            // Tell the garbage collector that the object doesn't require any
            // cleanup when collected since Dispose was called explicitly.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
