/*
 * Defines the snapshot image formats and video export formats, each member carrying a display
 * label through its DisplayText attribute.
 */
using EmbeddedResources;
using IR.Integration.Util;
using System.ComponentModel;

namespace GeutebruckPlugin
{
	[TypeConverter(typeof(ActionCodeConverter))]
	public enum SnapshotFormat
	{
		/// <summary>
		/// The three JPEG entries differ only in their quality label.
		/// </summary>
		[DisplayText("JPEG; high quality")]
		JpegHigh,
		[DisplayText("JPEG; medium quality")]
		JpegMedium,
		[DisplayText("JPEG; low quality")]
		JpegLow,
		[DisplayText("BMP")]
		Bmp

	}

	[TypeConverter(typeof(ActionCodeConverter))]
	public enum VideoFormat
	{
		[DisplayText("MP4")]
		MP4,
		[DisplayText("Geutebrück backup file (.gbf)")]
		Gbf
	}
}
