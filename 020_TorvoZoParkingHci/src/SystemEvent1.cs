/*
 * Immutable description of a system event. It holds how the event occurred, its code, class and
 * category, an ISystemEventKey1 key and remarks. It also holds a personal id, its processing
 * state, and the personal and device ids of the processor. The public constructor assigns every
 * field once and only getters follow, so an instance cannot be changed afterwards.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("469777A5-2A3F-4f61-A8A1-091E16F5A37D")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SystemEvent1: ISystemEvent1
	{
		/// <summary>
		/// Only code in this assembly can call this; Key and Remarks stay null, the integers 0 and
		/// the enums their zero value.
		/// </summary>
		internal SystemEvent1()
		{
		}

		public SystemEvent1(
			OccurrenceType1 occurrence,
			int code,
			EventClass eventClass,
			StateCategory category,
			ISystemEventKey1 key,
			string remarks,
			int personalId,
			SystemEventState state,
			int personalIdOfProcessor,
			int deviceIdOfProcessor)
		{
            this.occurrence             = occurrence;
            this.code                   = code;
            this.eventClass             = eventClass;
            this.category               = category;
            // The key object is stored by reference and may be null; nothing here checks it or
            // reads its values.
            this.key                    = key;
            this.remarks                = remarks;
            this.personalId             = personalId;
            this.state                  = state;
            // Processor ids are stored as given; 0 is also the value the internal constructor
            // leaves in them.
            this.personalIdOfProcessor	= personalIdOfProcessor;
            this.deviceIdOfProcessor	= deviceIdOfProcessor;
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

        public ISystemEventKey1 Key
        {
			get
			{
				return key;
			}
		}
		private ISystemEventKey1 key;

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
	}
}
