/*
 * Holds the settings for one image decompression request: channels, picture time, size, event,
 * search operator and retry count. Setting FileType also picks the buffer format that
 * PictureFormat reports. Both channel-list constructors start with UYVY, the ">" operator and 5
 * retries.
 */
using System;
using System.Collections.Generic;

using Ellevia;

namespace GLib
{
	public class ImageDecompressParameter
	{
		private ElleviaDecompBufferFormat _PictureFormat;
		private ReturnFileType _FileType;

		internal List<byte[]> Bookmarks { get; set; }

		public ReturnFileType FileType
		{
			get { return _FileType; }
			set
			{
				_FileType = value;

				// UYVY maps to the UYVY FourCC buffer, while RGB24, BMP and JPG all map to RGB32.
				// Any other value keeps the previous PictureFormat.
				switch (value)
				{
					case ReturnFileType.UYVY:
					_PictureFormat = ElleviaDecompBufferFormat.dbfFourCC_UYVY;
					break;
					case ReturnFileType.RGB24:
					case ReturnFileType.BMP:
					case ReturnFileType.JPG:
					_PictureFormat = ElleviaDecompBufferFormat.dbfRGB32;
					break;
				}
			}
		}
		public ElleviaDecompBufferFormat PictureFormat { get { return _PictureFormat; } }
		public DateTimeOffset PicTime { get; set; }
		public List<Common.MediaChannelDescriptor> MediaChannels { get; set; }
		public int PictureHeight { get; set; }
		public int PictureWidth { get; set; }
		public long EventID { get; set; }
		public string SearchOperator { get; set; }
		public int Retries { get; set; }

		public ImageDecompressParameter()
		{
			MediaChannels = new List<Common.MediaChannelDescriptor>();
			FileType = ReturnFileType.UYVY;
			SearchOperator = ">";
			Retries = 5;
		}

		public ImageDecompressParameter(List<Common.MediaChannelDescriptor> descriptors)
		{
			MediaChannels = descriptors;
			FileType = ReturnFileType.UYVY;
			SearchOperator = ">";
			Retries = 5;
		}

		/// <summary>
		/// The two lists are shared with oldParams, not copied. FileType goes through its setter,
		/// so PictureFormat is worked out again.
		/// </summary>
		public ImageDecompressParameter(ImageDecompressParameter oldParams)
		{
			this.MediaChannels = oldParams.MediaChannels;
			this.FileType = oldParams.FileType;
			this.PicTime = oldParams.PicTime;
			this.PictureHeight = oldParams.PictureHeight;
			this.PictureWidth = oldParams.PictureWidth;
			this.Bookmarks = oldParams.Bookmarks;
			this.EventID = oldParams.EventID;
			this.SearchOperator = oldParams.SearchOperator;
			this.Retries = oldParams.Retries;
		}
	}
}
