/*
 * Holds a native MetaDataMOS handle and offers shorter Setup overloads that fill in defaults
 * before forwarding to the fullest Setup. Destroy, ReleaseNativeHandle and both Dispose branches
 * all end in CleanUp.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class MetaDataMOS : IDisposable
    {

        private unsafe TMetaDataMOS* m_NativeMetaDataMOS;

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// This public alias for CleanUp lets a caller free the native object without Dispose, but
        /// GC.SuppressFinalize is not called on this path.
        /// </summary>
        public void Destroy()
        {
            CleanUp();
        }

        public void Setup(ElleviaServerBase Server, MetaDataMOSDataClass DataClass, Nullable<DateTimeOffset> ScanStart, Nullable<DateTimeOffset> ScanStop, Nullable<VCARectFloat> Rect, List<Int64> MediaChannels, Nullable<Int64> MaxResultCount, Int64 MinTimeBetweenEventsMs, Int64 MinEventTimeMs, double Sensitivtiy)
        {
            // The trailing argument of the fullest overload is always null when it is reached
            // through this method.
            Setup(Server, DataClass, ScanStart, ScanStop, Rect, MediaChannels, MaxResultCount, MinTimeBetweenEventsMs, MinEventTimeMs, Sensitivtiy, null);
        }

        public void Setup(ElleviaServerBase Server, MetaDataMOSDataClass DataClass, Nullable<DateTimeOffset> ScanStart, Nullable<DateTimeOffset> ScanStop, Nullable<VCARectFloat> Rect, List<Int64> MediaChannels, Nullable<Int64> MaxResultCount)
        {
            // When the caller leaves them out, MinTimeBetweenEventsMs defaults to 1000,
            // MinEventTimeMs to 100 and Sensitivtiy to 0.5, in the parameter order of the
            // ten-argument overload.
            Setup(Server, DataClass, ScanStart, ScanStop, Rect, MediaChannels, MaxResultCount, 1000, 100, 0.5, null);
        }

        public void Setup(ElleviaServerBase Server, MetaDataMOSDataClass DataClass, Nullable<DateTimeOffset> ScanStart, Nullable<DateTimeOffset> ScanStop, Nullable<VCARectFloat> Rect, List<Int64> MediaChannels)
        {
            // A typed null local keeps the call bound to the overload that takes Nullable<Int64>
            // MaxResultCount, so no maximum result count is supplied.
            Nullable<Int64> MaxResultCount = null;
            Setup(Server, DataClass, ScanStart, ScanStop, Rect, MediaChannels, MaxResultCount, 1000, 100, 0.5, null);
        }


        #region IDisposable Members

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Finalize all unmanaged objects here
            if (disposing)
            {
                // Both branches run the same CleanUp, so disposal does not depend on the disposing
                // flag.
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
