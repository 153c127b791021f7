/*
 * Defines the COM-visible contract for GPS data: a subscriber collects receivers and is started
 * and stopped, and each receiver is called back with status text and with latitude, longitude and
 * speed. PreserveSig keeps each void signature as declared, with no HRESULT translation.
 */
using System;
namespace Ellevia.GPSInterface
{
	public enum SpeedUnits
	{
		KilometersperHour, 
		MilesperHour, 
		MetersperSecond, 
		/// <summary>
		/// Unknown sits at Int32.MaxValue, well apart from the sequential values 0 to 2.
		/// </summary>
		Unknown = Int32.MaxValue
	}

	[System.Runtime.InteropServices.Guid("BA5954A6-E757-4481-81AD-27974A205ABC")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPSSubscriber
	{
		[System.Runtime.InteropServices.PreserveSig]
		void AddGPSReceiver(IGPSReceiver Receiver);
		[System.Runtime.InteropServices.PreserveSig]
		void Start();
		[System.Runtime.InteropServices.PreserveSig]
		void Stop();
	}
	
	[System.Runtime.InteropServices.Guid("783025D3-D502-4B8B-8F51-A4551AC3CAA5")]
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGPSReceiver
	{
		[System.Runtime.InteropServices.PreserveSig]
		void StatusChange(
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string status);


		[System.Runtime.InteropServices.PreserveSig]
		void PositionChanged(double Latitude, double Longitude, double Speed);

	}
}
