/*
 * Carries decoded pictures together with their channel and media header. PictureInfoCollection
 * keys each PictureInfo by its channel's global number. GetImagesAsyncCallbackEventArgs hands such
 * a collection to a callback along with a cancellation token. MediaDesc_ValueType copies the
 * class, the system time and three video header fields out of either descriptor type into one
 * value type. PictureInfo owns its decompression buffer and disposes it.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.DBI;

using Ellevia;
using Ellevia.MediaProcessor;



namespace GLib
{
	public class GetImagesAsyncCallbackEventArgs : EventArgs
	{
		private PictureInfoCollection _PicData;
		private System.Threading.CancellationToken _IsCanceled;

		public PictureInfoCollection PicData { get { return _PicData; } }
		public System.Threading.CancellationToken IsCanceled { get { return _IsCanceled; } }

		public GetImagesAsyncCallbackEventArgs(System.Threading.CancellationToken token, PictureInfoCollection pictures)
		{
			_PicData = pictures;
			_IsCanceled = token;
		}
	}

	public class PictureInfoCollection : System.Collections.ObjectModel.KeyedCollection<long, PictureInfo>
	{
		/// <summary>
		/// A collection can hold at most one picture per channel. KeyedCollection throws on a
		/// duplicate key, so AddCollectionToThis stops at the first clash and keeps the items it
		/// already added.
		/// </summary>
		protected override long GetKeyForItem(PictureInfo item) { return item.MediaChannel; }

		public void AddCollectionToThis(PictureInfoCollection collection)
		{
			// A null collection adds nothing.
			if (collection == null) return;
			foreach (var pi in collection)
			{
				this.Add(pi);
			}
		}
	}


	public struct MediaDesc_ValueType
	{
		public readonly ElleviaMediaClass MediaClass;
		public readonly DateTimeOffset SystemTime;
		public readonly VideoHeader_ValueType VideoHeader;

		public MediaDesc_ValueType(ElleviaMediaClass mediaClass, DateTimeOffset systemTime, VideoHeader_ValueType videoHdr)
		{
			this.MediaClass = mediaClass;
			this.SystemTime = systemTime;
			this.VideoHeader = videoHdr;
		}

		/// <summary>
		/// Only the media class, the system time and the video header's size and frame class are
		/// kept from the descriptor.
		/// </summary>
		public MediaDesc_ValueType(ElleviaMediaDesc desc)
		{
			MediaClass = desc.MediaHdr.MediaClass;
			SystemTime = desc.MediaHdr.SystemTime;
			VideoHeader.HSize = desc.SubHdr.VideoHdr.HSize;
			VideoHeader.VSize = desc.SubHdr.VideoHdr.VSize;
			VideoHeader.FrameClass = desc.SubHdr.VideoHdr.FrameClass;
		}

		/// <summary>
		/// Same field selection as the ElleviaMediaDesc overload, taking the header from a GscMediaDesc
		/// instead.
		/// </summary>
		public MediaDesc_ValueType(GscMediaDesc desc)
		{
			MediaClass = desc.MediaHdr.MediaClass;
			SystemTime = desc.MediaHdr.SystemTime;
			VideoHeader.HSize = desc.SubHdr.VideoHdr.HSize;
			VideoHeader.VSize = desc.SubHdr.VideoHdr.VSize;
			VideoHeader.FrameClass = desc.SubHdr.VideoHdr.FrameClass;
		}
	}

	public class PictureInfo : IDisposable
	{
		private Common.MediaChannelDescriptor _ChannelDesc;
		private MediaDesc_ValueType _MediaDesc;
		dynamic _DecompBuffer;

		#region public getter 

		/// <summary>
		/// These three getters split SystemTime as stored, with no time zone conversion. For
		/// 14:03:07.250, PictureTime is 14:03:07.250 and Milliseconds is 250.
		/// </summary>
		public DateTime Date { get { return _MediaDesc.SystemTime.Date; } }

		public TimeSpan PictureTime { get { return _MediaDesc.SystemTime.TimeOfDay; } }

		public int Milliseconds { get { return _MediaDesc.SystemTime.Millisecond; } }

		public Common.MediaChannelDescriptor ChannelDescriptor { get { return _ChannelDesc; } }

		public long MediaChannel { get { return _ChannelDesc.GlobalNumber; } }

		public string ChannelName { get { return _ChannelDesc.Name; } }

		public long EventID { get; set; }
		public long EventTypeID { get; set; }

		public MediaDesc_ValueType MediaDesc { get { return _MediaDesc; } }
		#endregion

		/// <summary>
		/// Names five of the properties above, in a fixed order.
		/// </summary>
		public static string[] PictureInfoElements = new string[] { "MediaChannel", "Date", "PictureTime", "Milliseconds", "ChannelName" };

		/// <summary>
		/// The stored value is dynamic, so the conversion to TRGB32DecompBuffer happens at run
		/// time.
		/// </summary>
		public TRGB32DecompBuffer PictureDataBuffer { get { return _DecompBuffer; } }

		public PictureInfo(Common.MediaChannelDescriptor channelDesc, ElleviaMediaDesc medDesc, TRGB32DecompBuffer decomBuffer)
		{
			_ChannelDesc = channelDesc;
			_MediaDesc = new MediaDesc_ValueType(medDesc);
			_DecompBuffer = decomBuffer;
		}

		public PictureInfo(Common.MediaChannelDescriptor channelDesc, GscMediaDesc medDesc, TRGB32DecompBuffer decomBuffer)
		{
			_ChannelDesc = channelDesc;
			_MediaDesc = new MediaDesc_ValueType(medDesc);
			_DecompBuffer = decomBuffer;
		}

		/// <summary>
		/// Takes a header that is already reduced, so nothing more is copied out of a descriptor.
		/// </summary>
		public PictureInfo(Common.MediaChannelDescriptor channelDesc, MediaDesc_ValueType medDesc, TRGB32DecompBuffer decomBuffer)
		{
			_ChannelDesc = channelDesc;
			_MediaDesc = medDesc;
			_DecompBuffer = decomBuffer;
		}

		#region IDisposable members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The buffer is released only on the disposing path. After Dispose, the buffer that was
		/// passed to the constructor must no longer be used.
		/// </summary>
		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (PictureDataBuffer != null)
				{
					PictureDataBuffer.Dispose();
				}
			}
		}

		#endregion IDisposable members
	}
}
