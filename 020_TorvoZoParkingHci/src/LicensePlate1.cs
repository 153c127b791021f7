/*
 * Holds a license plate as country, province, an integer type, a number and a vehicle text. Every
 * property here has a setter, so the values can change after construction.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("7989E406-9A4B-4025-9BFF-B63B9DC2B9E5")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class LicensePlate1: ILicensePlate1
	{
		/// <summary>
		/// Only code in this assembly can call this; it creates a plate with all strings null and
		/// Type 0, to be filled in through the setters.
		/// </summary>
		internal LicensePlate1()
		{
		}

		public LicensePlate1(
			string country,
			string province,
			int type,
			string number,
			string vehicle)
		{
			this.country  = country;
			this.province = province;
			this.type	  = type;
			this.number	  = number;
			this.vehicle  = vehicle;
		}

        public string Country
		{
			get
			{
				return country;
			}
			// The setters accept any value, including null or empty strings, without checks.
			set
			{
				country = value;
			}
		}
		private string country;

        public string Province
		{
			get
			{
				return province;
			}
			set
			{
				province = value;
			}
		}
		private string province;

        public int Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
			}
		}
		private int type;

        public string Number
		{
			get
			{
				return number;
			}
			set
			{
				number = value;
			}
		}
		private string number;

        public string Vehicle
		{
			get
			{
				return vehicle;
			}
			set
			{
				vehicle = value;
			}
		}
		private string vehicle;
	}
}
