using System;
using System.Text;


namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This abstract class is the common base for all possible type of request 
	/// that can be sent between HCI and the Park Server.
	/// </summary>
	[Serializable]
	public abstract class MessageData
	{
		/// <summary>
		/// Group type, message number and group version identify the message on the wire; they are
		/// set only by the internal constructor.
		/// </summary>
		int  groupType, messageNumber, groupVersion;

		/// <summary>
		/// Constructor
		/// </summary>
		protected MessageData()
		{}

		/// <summary>
		/// Constructor
		/// </summary>
		internal MessageData(int type, int number, int version)
		{
			this.groupType = type;
			this.messageNumber = number;
			this.groupVersion = version;
		}

		#region getter/setter
		internal int GroupType
		{
			get
			{
				return this.groupType;
			}
		}
		
		internal int MessageNumber
		{
			get
			{
				return this.messageNumber;
			}
		}

		internal int GroupVersion
		{
			get
			{
				return this.groupVersion;
			}
		}
		#endregion

		/// <summary>
		/// Prints the message readables for simple debug.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			// Reads the private instance fields of the runtime type by reflection; fields declared
			// only in base classes are not listed.
			System.Reflection.FieldInfo [] fi = 
				this.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

			for(int x=0; x<fi.Length; x++)
			{
				// Each field is written as a tab, its name, an equals sign and its value.
				sb.AppendFormat("\t{0}={1}", fi[x].Name, fi[x].GetValue(this));
			}
			return sb.ToString();
		}
	}

	[Serializable]
	internal abstract class HeaderBase
	{
		internal HeaderBase()
		{}

		/// <summary>
		/// Prints the message readables for simple debug.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
			System.Reflection.FieldInfo [] fi = 
				this.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

			for(int x=0; x<fi.Length; x++)
			{
				sb.AppendFormat("\t{0}={1}", fi[x].Name, fi[x].GetValue(this));
			}
			return sb.ToString();
		}
	}
}
