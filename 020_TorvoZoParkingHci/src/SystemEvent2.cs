/*
 * Immutable system event record that adds a Component string to the occurrence, code, class,
 * category, key, remarks, personal id, state and processor ids. The key is an ISystemEventKey2.
 * The public constructor assigns all eleven values once, and the class offers only getters.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("A0AD39C9-5ECF-441a-94E7-43F42A1D5775")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SystemEvent2: ISystemEvent2
	{
		/// <summary>
		/// Only code in this assembly can call this; Component, Remarks and Key stay null, the
		/// integers 0 and the enums their zero value.
		/// </summary>
		internal SystemEvent2()
		{
		}

		public SystemEvent2(
			OccurrenceType1 occurrence,
			int code,
			string component,
			EventClass eventClass,
			StateCategory category,
			ISystemEventKey2 key,
			string remarks,
			int personalId,
			SystemEventState state,
			int personalIdOfProcessor,
			int deviceIdOfProcessor)
		{
            this.occurrence             = occurrence;
            this.code                   = code;
            // Component and Remarks are stored as passed, so null and empty strings are both kept
            // unchanged.
            this.component              = component;
            this.eventClass             = eventClass;
            this.category               = category;
            // The ISystemEventKey2 is held by reference; its own values are whatever that key
            // object reports.
            this.key                    = key;
            this.remarks                = remarks;
            this.personalId             = personalId;
            this.state                  = state;
            // Processor ids are not checked against PersonalId, so they may equal it or be 0.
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

        public ISystemEventKey2 Key
        {
			get
			{
				return key;
			}
		}
		private ISystemEventKey2 key;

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
