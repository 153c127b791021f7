namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The data an event keeps of the action that started it, as the library writes it (the same
    /// bytes as the action's binary buffer).
    /// </summary>
    public class TPlcActionEventDataRecord
    {
        public Byte[] EventData { get; set; }

        /// <summary>
        /// Copies the record's bytes; the record itself stays with its owner.
        /// </summary>
        public TPlcActionEventDataRecord(TPlcActionEventDataRecordBase record)
        {
            EventData = new Byte[record.Size];
            if (record.Size > 0)
            {
                Marshal.Copy(record.Data, EventData, 0, (Int32)record.Size);
            }
        }

        /// <summary>
        /// A native record holding a copy of the bytes; free it with
        /// <see cref="TPlcActionEventDataRecordBase.Deinitialize"/>.
        /// </summary>
        public TPlcActionEventDataRecordBase CreateTransferRecord()
        {
            TPlcActionEventDataRecordBase record = new TPlcActionEventDataRecordBase();
            TPlcActionEventDataRecordBase.Initialize(ref record);
            if (EventData != null && EventData.Length > 0)
            {
                record.Data = Marshal.AllocCoTaskMem(EventData.Length);
                record.Size = (UInt32)EventData.Length;
                Marshal.Copy(EventData, 0, record.Data, EventData.Length);
            }
            return record;
        }
    }

    /// <summary>
    /// The native form of <see cref="TPlcActionEventDataRecord"/>. Filled by the library, Data
    /// points into the action object; made by CreateTransferRecord, it is CoTaskMem.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct TPlcActionEventDataRecordBase
    {
        public IntPtr Data;
        public UInt32 Size;

        public static void Initialize(ref TPlcActionEventDataRecordBase record)
        {
            record.Data = IntPtr.Zero;
            record.Size = 0;
        }

        public static void Deinitialize(ref TPlcActionEventDataRecordBase record)
        {
            if (record.Data != IntPtr.Zero)
            {
                Marshal.FreeCoTaskMem(record.Data);
            }
            Initialize(ref record);
        }
    }
}
