/*
 * Wraps the "BackupEvent" action. Values are kept in the base Parameters collection, and each
 * string key is exposed through a typed property with a matching XExists check. The full
 * constructor sets EventID, TypeID and Destination. StartHintID, StopHintID and Subfolder are left
 * for callers to set.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Backup
{
	public class BackupEvent : ElleviaAction
	{
		/// <summary>
		/// The setters write straight into Parameters, so the three arguments become keyed entries
		/// at once.
		/// </summary>
		public BackupEvent(
			long EventID,
			TPlcEventTypeID TypeID,
			TPlcResourceID Destination
		)
					 : base("BackupEvent")
		{
			this.EventID = EventID;
			this.TypeID = TypeID;
			this.Destination = Destination;
		}

		public BackupEvent()
					 : base("BackupEvent")
		{
			
		}

		public BackupEvent(IGCoreAction nativeAction)
					 : base(nativeAction)
		{
			
		}

		public bool EventIDExists()
		{
			return Parameters["EventID"].Exists();
		}

		public long EventID
		{
			get => Parameters["EventID"].AsNumeric64Bit();
			set => Parameters["EventID"].SetAsNumeric64Bit(value);
		}

		public bool TypeIDExists()
		{
			return Parameters["TypeID"].Exists();
		}

		/// <summary>
		/// Uses the event-type accessor pair, so the entry holds a TPlcEventTypeID, distinct from
		/// the resource ID stored in Destination.
		/// </summary>
		public TPlcEventTypeID TypeID
		{
			get => Parameters["TypeID"].AsEventType();
			set => Parameters["TypeID"].SetAsEventType(value);
		}

		public bool DestinationExists()
		{
			return Parameters["Destination"].Exists();
		}

		public TPlcResourceID Destination
		{
			get => Parameters["Destination"].AsResource();
			set => Parameters["Destination"].SetAsResource(value);
		}

		public bool StartHintIDExists()
		{
			return Parameters["StartHintID"].Exists();
		}

		/// <summary>
		/// StartHintID and StopHintID are 64-bit numeric entries like EventID. No constructor sets
		/// either of them.
		/// </summary>
		public long StartHintID
		{
			get => Parameters["StartHintID"].AsNumeric64Bit();
			set => Parameters["StartHintID"].SetAsNumeric64Bit(value);
		}

		public bool StopHintIDExists()
		{
			return Parameters["StopHintID"].Exists();
		}

		public long StopHintID
		{
			get => Parameters["StopHintID"].AsNumeric64Bit();
			set => Parameters["StopHintID"].SetAsNumeric64Bit(value);
		}

		public bool SubfolderExists()
		{
			return Parameters["Subfolder"].Exists();
		}

		/// <summary>
		/// This is the only string entry in the class. SubfolderExists tells an absent Subfolder
		/// apart from whatever AsString returns.
		/// </summary>
		public string Subfolder
		{
			get => Parameters["Subfolder"].AsString();
			set => Parameters["Subfolder"].SetAsString(value);
		}

	}
}
