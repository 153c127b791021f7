/*
 * Reads a native PLC notification through its handle. GetNotificationType tells the kind, and the
 * caller picks the matching getter. That getter has the library fill a local native struct and
 * then copies the struct into a managed object. The data classes' internal constructors do the
 * copying: they turn nonzero ints into booleans, cast notification types to the managed enums and
 * convert UTC millisecond times.
 */
using System;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Reading half of a PLC notification: its kind and the data of that kind.
    /// </summary>
    public partial class ElleviaPlcNotification
    {
        public unsafe ElleviaPlcNotificationType GetNotificationType()
        {
            return (ElleviaPlcNotificationType)Module1.ElleviaPLC_Notification_GetType(m_NativeElleviaPlcNotificationHandle);
        }

        /// <summary>The bytes of the action (for ElleviaAction.Create).</summary>
        public unsafe byte[] GetAction()
        {
            TElleviaPlcActionData data;
            // The library fills data, whose Data pointer and Size describe the action bytes.
            Module1.GetPlcActionDataOrFail(m_NativeElleviaPlcNotificationHandle, &data);
            // The bytes are copied into a managed array, so the result does not depend on
            // data.Data afterwards.
            byte[] result = new byte[data.Size];
            System.Runtime.InteropServices.Marshal.Copy(new IntPtr(data.Data), result, 0, (int)data.Size);
            return result;
        }

        public unsafe ElleviaPlcEventData GetEventData()
        {
            TElleviaPlcEventData data;
            Module1.GetPlcEventDataOrFail(m_NativeElleviaPlcNotificationHandle, &data);
            // The struct lives on this method's stack; the constructor copies its fields, so the
            // returned object keeps no pointer to it.
            return new ElleviaPlcEventData(&data);
        }

        public unsafe ElleviaPlcTourData GetTourData()
        {
            TElleviaPlcTourData data;
            Module1.GetPlcTourDataOrFail(m_NativeElleviaPlcNotificationHandle, &data);
            return new ElleviaPlcTourData(&data);
        }

        public unsafe ElleviaPlcCycleData GetCycleData()
        {
            TElleviaPlcCycleData data;
            Module1.GetPlcCycleDataOrFail(m_NativeElleviaPlcNotificationHandle, &data);
            return new ElleviaPlcCycleData(&data);
        }

        public unsafe ElleviaPlcTimerData GetTimerData()
        {
            TElleviaPlcTimerData data;
            Module1.GetPlcTimerDataOrFail(m_NativeElleviaPlcNotificationHandle, &data);
            return new ElleviaPlcTimerData(&data);
        }

        public unsafe ElleviaPlcBlockingFilterData GetBlockingFilterData()
        {
            TElleviaPlcBlockingFilterData data;
            Module1.GetPlcBlockingFilterDataOrFail(m_NativeElleviaPlcNotificationHandle, &data);
            return new ElleviaPlcBlockingFilterData(&data);
        }
    }

    public partial class ElleviaPlcTourData
    {
        internal unsafe ElleviaPlcTourData(TElleviaPlcTourData* Data)
        {
            _StructSize = Data->StructSize;
            _Name = new string(Data->Name);
            _TourID = Data->TourID;
            // Running arrives as an int, and any nonzero value reads as true.
            _Running = Data->Running != 0;
            _GlobalNo = Data->GlobalNo;
            _Position = Data->Position;
            // The native type code is cast straight to the managed enum, so a code without a named
            // member keeps its number.
            _TourNotificationType = (ElleviaPlcTourNotificationType)Data->NotificationType;
        }
    }

    public partial class ElleviaPlcCycleData
    {
        internal unsafe ElleviaPlcCycleData(TElleviaPlcCycleData* Data)
        {
            _StructSize = Data->StructSize;
            _Name = new string(Data->Name);
            _CycleID = Data->CycleID;
            _Running = Data->Running != 0;
            _ViewerID = Data->ViewerID;
            _GlobalNo = Data->GlobalNo;
            _CycleNotificationType = (ElleviaPlcCycleNotificationType)Data->NotificationType;
        }
    }

    public partial class ElleviaPlcTimerData
    {
        internal unsafe ElleviaPlcTimerData(TElleviaPlcTimerData* Data)
        {
            _StructSize = Data->StructSize;
            _Name = new string(Data->Name);
            _TimerID = Data->TimerID;
            _Running = Data->Running != 0;
        }
    }

    public partial class ElleviaPlcBlockingFilterData
    {
        internal unsafe ElleviaPlcBlockingFilterData(TElleviaPlcBlockingFilterData* Data)
        {
            _StructSize = Data->StructSize;
            _FilterName = new string(Data->FilterName);
            _FilterID = Data->FilterID;
            _Active = Data->Active != 0;
        }
    }

    public partial class ElleviaPlcEventData
    {
        internal unsafe ElleviaPlcEventData(TElleviaPlcEventData* Data)
        {
            _StructSize = Data->StructSize;
            _EventNotificationType = (ElleviaPlcEventNotificationType)Data->NotificationType;
            // This constructor always marks the event data set as not available.
            _EventDataSetAvailable = false;
            // The header is read from the same native struct as the event data.
            _EventHeader = new ElleviaPlcEventHeader(Data);
        }
    }

    public partial class ElleviaPlcEventHeader
    {
        internal unsafe ElleviaPlcEventHeader(TElleviaPlcEventData* Data)
        {
            _StructSize = Data->StructSize;
            _EventName = new string(Data->EventName);
            _EventID = Data->EventID;
            _EventTypeID = Data->EventTypeID;
            // Times arrive as UTC milliseconds and are converted by
            // ElleviaServer.FromUtcMilliseconds.
            _StartTime = ElleviaServer.FromUtcMilliseconds(Data->StartTimeUtcMs);
            // A stop time of 0 is taken as no stop time, and _StopTime is then left unset by this
            // constructor.
            if (Data->StopTimeUtcMs != 0)
                _StopTime = ElleviaServer.FromUtcMilliseconds(Data->StopTimeUtcMs);
        }
    }
}
