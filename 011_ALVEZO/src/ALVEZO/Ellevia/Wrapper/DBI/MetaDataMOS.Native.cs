/*
 * Wraps three native searches over recorded media data: a metadata search across channels, a
 * cached search of one channel, and a concurrent search over several channels. Each class creates
 * its native object in its constructor and destroys it in CleanUp. For the first two, Setup comes
 * before the repeated calls to FetchResult; for the concurrent search, AddSearchItem comes before
 * Fetch. Times go out through ToUtcMilliseconds and come back through
 * ElleviaServer.FromUtcMilliseconds, both counting milliseconds from 1601-01-01 UTC.
 */
using System;
using System.Collections.Generic;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of the metadata motion search: a search over the recorded data of media
    /// channels in a time span, whose results are fetched one by one.
    /// </summary>
    public partial class MetaDataMOS
    {
        public unsafe MetaDataMOS()
        {
            m_NativeMetaDataMOS = Module1.MetaDataMOS_Create();
        }

        /// <summary>
        /// Nulling the handle after destroying it makes a second CleanUp do nothing.
        /// </summary>
        private unsafe void CleanUp()
        {
            if (m_NativeMetaDataMOS != null)
            {
                Module1.DestroyMetaDataMos(m_NativeMetaDataMOS);
                m_NativeMetaDataMOS = null;
            }
        }

        /// <summary>
        /// Converts the time to UTC first, so 2000-01-01T01:00+01:00 and 2000-01-01T00:00Z give the
        /// same number. The cast to long drops fractional milliseconds.
        /// </summary>
        internal static long ToUtcMilliseconds(DateTimeOffset Time)
        {
            return (long)(Time.UtcDateTime - new DateTime(1601, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        /// <summary>
        /// Starts the search over the given channels and time span on Server's connection. The
        /// native setup reports failure by returning false, which raises the last DBI error.
        /// </summary>
        public unsafe void Setup(ElleviaServerBase Server, MetaDataMOSDataClass DataClass, Nullable<DateTimeOffset> ScanStart, Nullable<DateTimeOffset> ScanStop, Nullable<VCARectFloat> Rect, List<Int64> MediaChannels, Nullable<Int64> MaxResultCount, Int64 MinTimeBetweenEventsMs, Int64 MinEventTimeMs, double Sensitivtiy, List<MetaDataMOSXMLValueFilter> ValueFilter)
        {
            // A null channel list becomes an empty array, so the native side gets a null pointer
            // with length 0.
            long[] channels = MediaChannels != null ? MediaChannels.ToArray() : new long[0];
            fixed (long* c = channels)
            {
                // A missing ScanStart is sent as 0, the 1601 epoch, and a missing ScanStop as
                // long.MaxValue, so an open end covers everything. A missing MaxResultCount is
                // sent as 0.
                if (!Module1.MetaDataMOS_Setup(m_NativeMetaDataMOS, Server.NativeServerHandle, (int)DataClass,
                    ScanStart.HasValue ? ToUtcMilliseconds(ScanStart.Value) : 0, ScanStop.HasValue ? ToUtcMilliseconds(ScanStop.Value) : long.MaxValue,
                    c, channels.Length, MaxResultCount ?? 0))
                {
                    Module1.RaiseLastDbiError();
                }
            }
        }

        /// <summary>The next result; false when there is none left.</summary>
        public unsafe bool FetchResult(out MetaDataMOSItemDesc Item)
        {
            // Each call takes the next result from the native search. A false return leaves Item
            // at its default value.
            long channel, start, end;
            if (!Module1.MetaDataMOS_FetchResult(m_NativeMetaDataMOS, &channel, &start, &end))
            {
                Item = new MetaDataMOSItemDesc();
                return false;
            }
            // Channel and time span come from the native result; both rectangles are zero-valued
            // structs.
            Item = new MetaDataMOSItemDesc(ElleviaServer.FromUtcMilliseconds(start), ElleviaServer.FromUtcMilliseconds(end), new VCARectFloat(), new VCARectFloat(), channel);
            return true;
        }
    }

    /// <summary>
    /// Native half of the cached metadata search of one media channel.
    /// </summary>
    public partial class CachedMetaDataMOS
    {
        public unsafe CachedMetaDataMOS()
        {
            m_NativeCachedMetaDataMOS = Module1.CachedMetaDataMOS_Create();
        }

        private unsafe void CleanUp()
        {
            if (m_NativeCachedMetaDataMOS != null)
            {
                Module1.DestroyCachedMetaDataMos(m_NativeCachedMetaDataMOS);
                m_NativeCachedMetaDataMOS = null;
            }
        }

        /// <summary>
        /// Copies the filter into the native struct layout; unlike MetaDataMOS.Setup, ScanStart
        /// here is never null.
        /// </summary>
        public unsafe void Setup(ElleviaServerBase Server, CachedMetaDataMOSFilter Filter)
        {
            TCachedMetaDataMOSFilter filter = new TCachedMetaDataMOSFilter
            {
                DataClass = (int)Filter.DataClass,
                ScanStartUtcMs = MetaDataMOS.ToUtcMilliseconds(Filter.ScanStart),
                MediaChannel = Filter.MediaChannel,
                CacheSize = Filter.CacheSize
            };
            Module1.SetupCachedMetaDataMos(m_NativeCachedMetaDataMOS, Server.NativeServerHandle, &filter);
        }

        /// <summary>
        /// Works like MetaDataMOS.FetchResult, but against the cached search object.
        /// </summary>
        public unsafe bool FetchResult(out MetaDataMOSItemDesc Item)
        {
            long channel, start, end;
            if (!Module1.CachedMetaDataMOS_FetchResult(m_NativeCachedMetaDataMOS, &channel, &start, &end))
            {
                Item = new MetaDataMOSItemDesc();
                return false;
            }
            Item = new MetaDataMOSItemDesc(ElleviaServer.FromUtcMilliseconds(start), ElleviaServer.FromUtcMilliseconds(end), new VCARectFloat(), new VCARectFloat(), channel);
            return true;
        }
    }

    /// <summary>
    /// Native half of the concurrent search: several channels searched together, their pictures
    /// fetched in time order.
    /// </summary>
    public partial class ConcurrentSearch
    {
        public unsafe ConcurrentSearch()
        {
            m_NativeConcurrentSearch = Module1.ConcurrentSearch_Create();
        }

        private unsafe void CleanUp()
        {
            if (m_NativeConcurrentSearch != null)
            {
                Module1.DestroyConcurrentSearch(m_NativeConcurrentSearch);
                m_NativeConcurrentSearch = null;
            }
        }

        /// <summary>
        /// Adds one channel to the search and returns the number that the native side gives the
        /// item. Fetch reports that number as Item. Missing begin and end times become 0 and
        /// long.MaxValue, as in MetaDataMOS.Setup.
        /// </summary>
        public unsafe UInt32 AddSearchItem(ElleviaServerBase Server, Int64 ChannelID, Boolean FetchDirectionBackwards, Nullable<DateTimeOffset> BeginTime, Nullable<DateTimeOffset> EndTime, UInt32 MediaClassMask, UInt32 DifferentialTypeMask, UInt32 TestSampleCount, UInt32 ValidSampleCountThreshold, IntPtr UserParam)
        {
            return Module1.ConcurrentSearch_AddSearchItem(m_NativeConcurrentSearch, Server.NativeServerHandle, ChannelID, FetchDirectionBackwards,
                BeginTime.HasValue ? MetaDataMOS.ToUtcMilliseconds(BeginTime.Value) : 0, EndTime.HasValue ? MetaDataMOS.ToUtcMilliseconds(EndTime.Value) : long.MaxValue);
        }

        public unsafe void Clear() => Module1.ClearConcurrentSearch(m_NativeConcurrentSearch);
        public unsafe void Abort() => Module1.AbortConcurrentSearch(m_NativeConcurrentSearch);

        /// <summary>The next picture found: its search item, channel, ID and time; false when none is left.</summary>
        public unsafe bool Fetch(out UInt32 Item, out Int64 ChannelID, out Int64 PictureID, out DateTimeOffset Time)
        {
            // All four outputs are assigned whatever the native call returned, even when found is
            // false. The return value tells whether they describe a picture.
            uint item;
            long channel, picture, time;
            bool found = Module1.ConcurrentSearch_Fetch(m_NativeConcurrentSearch, &item, &channel, &picture, &time);
            Item = item;
            ChannelID = channel;
            PictureID = picture;
            Time = ElleviaServer.FromUtcMilliseconds(time);
            return found;
        }
    }
}
