namespace GLib
{
	/// <summary>
	/// Class of a sample in the Samples table: 0 for what a device recorded.
	/// </summary>
	public enum MediaClass
	{
		MediaClass_Device = 0
	}
}
