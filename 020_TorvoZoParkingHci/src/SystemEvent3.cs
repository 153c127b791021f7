/*
 * Immutable system event record with occurrence, code, component, class, category, an
 * ISystemEventKey3 key, remarks, personal id and state. It also holds the personal and device ids
 * of the processor and the start and end of processing. The public constructor assigns all
 * thirteen values once, and only getters follow, so a caller who needs a different state or time
 * must build a new instance.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("027A252C-DB64-4ffc-9BC7-B5D516EB6259")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SystemEvent3: ISystemEvent3
	{
		/// <summary>
		/// Only code in this assembly can call this; strings and Key stay null, integers 0, enums
		/// their zero value, and both processing times DateTime.MinValue.
		/// </summary>
		internal SystemEvent3()
		{
		}

		public SystemEvent3(
			OccurrenceType1 occurrence,
			int code,
			string component,
			EventClass eventClass,
			StateCategory category,
			ISystemEventKey3 key,
			string remarks,
			int personalId,
			SystemEventState state,
			int personalIdOfProcessor,
			int deviceIdOfProcessor,
			DateTime startProcessingDateTime,
			DateTime endProcessingDateTime)
		{
            this.occurrence             = occurrence;
            this.code                   = code;
            this.component              = component;
            this.eventClass             = eventClass;
            this.category               = category;
            // The key is kept by reference and may be null, since nothing here checks it.
            this.key                    = key;
            this.remarks                = remarks;
            this.personalId             = personalId;
            this.state                  = state;
            this.personalIdOfProcessor	= personalIdOfProcessor;
            this.deviceIdOfProcessor	= deviceIdOfProcessor;
            // The two processing times are not checked against each other, so an end earlier than
            // the start is stored as given, and neither time's DateTimeKind is converted.
            this.startProcessingDateTime= startProcessingDateTime;
            this.endProcessingDateTime  = endProcessingDateTime;
		}

        public OccurrenceType1 Occurrence
        {
			get
			{
				return occurrence;
			}
		}
		private OccurrenceType1 occurrence;

        public int Code
        {
			get
			{
				return code;
			}
		}
		private int code;

        public string Component
        {
			get
			{
				return component;
			}
		}
		private string component;

        public EventClass EventClass
        {
			get
			{
				return eventClass;
			}
		}
		private EventClass eventClass;

        public StateCategory Category
        {
			get
			{
				return category;
			}
		}
		private StateCategory category;

        public ISystemEventKey3 Key
        {
			get
			{
				return key;
			}
		}
		private ISystemEventKey3 key;

        public string Remarks
        {
			get
			{
				return remarks;
			}
		}
		private string remarks;

        public int PersonalId
        {
			get
			{
				return personalId;
			}
		}
		private int personalId = 0;

        public SystemEventState State
        {
			get
			{
				return state;
			}
		}
		private SystemEventState state;

        public int PersonalIdOfProcessor
        {
			get
			{
				return personalIdOfProcessor;
			}
		}
		private int personalIdOfProcessor = 0;

        public int DeviceIdOfProcessor
        {
			get
			{
				return deviceIdOfProcessor;
			}
		}
		private int deviceIdOfProcessor = 0;

        public DateTime StartProcessingDateTime
        {
			get
			{
				return startProcessingDateTime;
			}
		}
		private DateTime startProcessingDateTime;

        public DateTime EndProcessingDateTime
        {
			get
			{
				return endProcessingDateTime;
			}
		}
		private DateTime endProcessingDateTime;
	}
}
