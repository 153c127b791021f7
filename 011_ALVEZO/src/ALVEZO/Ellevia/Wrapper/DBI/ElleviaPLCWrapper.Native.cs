/*
 * Connects managed code to a native PLC handle created on a server. Actions go out as byte
 * buffers, and subscriptions, tours, cycles, timers, events and blocking filters are plain calls
 * on the handle. Notifications come back through one static Cdecl entry. OpenPushCallback stores a
 * delegate in an 8-byte native slot and hands that slot to the library as the callback instance.
 * OnNativeNotification reads the delegate back from that slot, and CloseCallback stops delivery
 * before it frees the slot.
 */
using System;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of the PLC: actions are sent as their bytes; notifications arrive through the
    /// push callback and are raised as PLCCallback.
    /// </summary>
    public partial class ElleviaPLCWrapper
    {
        /// <summary>
        /// Cdecl must match how the library calls the pointer handed over in OpenPushCallback.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void NativePlcCallback(void* Instance, TElleviaPlcNotification* Notification);

        /// <summary>Kept alive for as long as the class: the native side calls it for every notification.</summary>
        private static readonly unsafe NativePlcCallback CallbackEntry = OnNativeNotification;

        /// <summary>
        /// Wraps the notification pointer in event args and invokes the delegate stored in the slot
        /// that came back as Instance.
        /// </summary>
        private static unsafe void OnNativeNotification(void* Instance, TElleviaPlcNotification* Notification)
        {
            PLCCallbackEventArgs e = new PLCCallbackEventArgs(new ElleviaPlcNotification(Notification));
            Module1.ReadPlcCallbackDelegate((PlcCallbackHandle*)Instance).Invoke(e);
        }

        public unsafe ElleviaPLCWrapper(ElleviaServer Server)
        {
            // A null handle means creation failed, and the library's last DBI error is raised.
            m_NativeElleviaPLCHandle = Module1.ElleviaPLC_Create(Server.NativeServerHandle);
            if (m_NativeElleviaPLCHandle == null)
            {
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>
        /// Starts the delivery of notifications to PLCCallback.
        /// </summary>
        public unsafe void OpenPushCallback()
        {
            // A second call while a callback is open returns without registering again.
            if (m_CallbackWrapper != null)
                return;
            m_CallbackWrapper = (PLCCallbackWrapper*)Module1.@new(8);
            // The delegate is stored before the library gets the slot, so a notification that
            // arrives at once already finds it.
            Module1.StorePlcCallbackHandle((PlcCallbackHandle*)m_CallbackWrapper, new PLCCallbackDelegate(e => OnPLCCallback(e)));
            // CallbackEntry is a static field, so the delegate behind this function pointer stays
            // reachable for the life of the class.
            if (!Module1.ElleviaPLC_OpenCallback(m_NativeElleviaPLCHandle, Marshal.GetFunctionPointerForDelegate(CallbackEntry), m_CallbackWrapper))
            {
                // Undoes the half-made registration before the error is raised, so a later
                // OpenPushCallback can start over.
                CloseCallback();
                Module1.RaiseLastDbiError();
            }
        }

        /// <summary>
        /// Stops the delivery of notifications.
        /// </summary>
        public unsafe void CloseCallback()
        {
            if (m_CallbackWrapper == null)
                return;
            // The order matters: the library stops calling back before the delegate handle and the
            // slot it reads are freed.
            Module1.ClosePlcCallback(m_NativeElleviaPLCHandle);
            Module1.FreePlcCallbackHandle((PlcCallbackHandle*)m_CallbackWrapper);
            Module1.delete(m_CallbackWrapper, 8);
            m_CallbackWrapper = null;
        }

        /// <summary>
        /// An empty array is pinned as a null pointer with length 0; a null array throws at
        /// ActionBuffer.Length.
        /// </summary>
        public unsafe bool SendAction(byte[] ActionBuffer)
        {
            fixed (byte* p = ActionBuffer)
            {
                Module1.SendPlcAction(m_NativeElleviaPLCHandle, (uint)ActionBuffer.Length, p);
            }
            // Returns true whenever the send call returns.
            return true;
        }

        /// <summary>Sends an action of part 008 as its binary form; a failure raises the library's error.</summary>
        public bool SendAction(ALVEZO.Ellevia.Actions.ElleviaAction Action)
        {
            return SendAction(Action.BinaryBuffer);
        }

        /// <summary>
        /// Each subscribe and unsubscribe is one call on the handle; the parameterless
        /// UnsubscribeAll drops both actions and events.
        /// </summary>
        public unsafe void SubscribeActionsAll() => Module1.SubscribePlcActionsAll(m_NativeElleviaPLCHandle);
        public unsafe void SubscribeEventsAll() => Module1.SubscribePlcEventsAll(m_NativeElleviaPLCHandle);
        public unsafe void SubscribeToursAll() => Module1.SubscribeToursAll(m_NativeElleviaPLCHandle);
        public unsafe void SubscribeCyclesAll() => Module1.SubscribeCyclesAll(m_NativeElleviaPLCHandle);
        public unsafe void SubscribeTimersAll() => Module1.SubscribeTimersAll(m_NativeElleviaPLCHandle);
        public unsafe void SubscribeBlockingFiltersAll() => Module1.SubscribePlcBlockingFiltersAll(m_NativeElleviaPLCHandle);
        public unsafe void UnsubscribeAll(bool UnsubscribeActions, bool UnsubscribeEvents) => Module1.UnsubscribePlcAll(m_NativeElleviaPLCHandle, UnsubscribeActions, UnsubscribeEvents);
        public void UnsubscribeAll() => UnsubscribeAll(true, true);
        public unsafe void UnsubscribeTours() => Module1.UnsubscribeTours(m_NativeElleviaPLCHandle);
        public unsafe void UnsubscribeCycles() => Module1.UnsubscribeCycles(m_NativeElleviaPLCHandle);
        public unsafe void UnsubscribeTimers() => Module1.UnsubscribeTimers(m_NativeElleviaPLCHandle);

        /// <summary>
        /// Tours are addressed by GlobalNo and started by ID or by name; the name is pinned as a
        /// NUL-terminated UTF-16 string for the call.
        /// </summary>
        public unsafe void StartTour(int GlobalNo, int TourID) => Module1.StartTour(m_NativeElleviaPLCHandle, GlobalNo, TourID);
        public unsafe void StartTour(int GlobalNo, string TourName) { fixed (char* n = TourName) Module1.StartTour(m_NativeElleviaPLCHandle, GlobalNo, n); }
        public unsafe void PauseTour(int GlobalNo) => Module1.PausePlcTour(m_NativeElleviaPLCHandle, GlobalNo);
        public unsafe void ResumeTour(int GlobalNo) => Module1.ResumePlcTour(m_NativeElleviaPLCHandle, GlobalNo);
        public unsafe void PrevTourPosition(int GlobalNo) => Module1.PrevTourPosition(m_NativeElleviaPLCHandle, GlobalNo);
        public unsafe void NextTourPosition(int GlobalNo) => Module1.NextTourPosition(m_NativeElleviaPLCHandle, GlobalNo);
        public unsafe void StopTour(int GlobalNo) => Module1.StopPlcTour(m_NativeElleviaPLCHandle, GlobalNo);

        /// <summary>
        /// Cycles follow the same pattern as tours, keyed by viewer ID.
        /// </summary>
        public unsafe void StartCycle(int ViewerID, int CycleID) => Module1.StartCycle(m_NativeElleviaPLCHandle, ViewerID, CycleID);
        public unsafe void StartCycle(int ViewerID, string CycleName) { fixed (char* n = CycleName) Module1.StartCycle(m_NativeElleviaPLCHandle, ViewerID, n); }
        public unsafe void PauseCycle(int ViewerID) => Module1.PausePlcCycle(m_NativeElleviaPLCHandle, ViewerID);
        public unsafe void ResumeCycle(int ViewerID) => Module1.ResumePlcCycle(m_NativeElleviaPLCHandle, ViewerID);
        public unsafe void PrevCycleChannel(int ViewerID) => Module1.PrevCycleChannel(m_NativeElleviaPLCHandle, ViewerID);
        public unsafe void NextCycleChannel(int ViewerID) => Module1.NextCycleChannel(m_NativeElleviaPLCHandle, ViewerID);
        public unsafe void StopCycle(int ViewerID) => Module1.StopPlcCycle(m_NativeElleviaPLCHandle, ViewerID);

        /// <summary>
        /// Timers are started and stopped by ID or by a pinned name.
        /// </summary>
        public unsafe void StartTimer(int TimerID) => Module1.StartTimer(m_NativeElleviaPLCHandle, TimerID);
        public unsafe void StartTimer(string TimerName) { fixed (char* n = TimerName) Module1.StartTimer(m_NativeElleviaPLCHandle, n); }
        public unsafe void StopTimer(int TimerID) => Module1.StopTimer(m_NativeElleviaPLCHandle, TimerID);
        public unsafe void StopTimer(string TimerName) { fixed (char* n = TimerName) Module1.StopTimer(m_NativeElleviaPLCHandle, n); }

        /// <summary>Starts an event of the event type (ForeignKey: the caller's key, or null); Result gets the event's ID.</summary>
        public unsafe void StartEvent(long EventTypeID, long? ForeignKey, ElleviaPlcEventCommandResult Result)
        {
            long eventID = 0;
            // The HasValue flag goes with the key, so a ForeignKey of 0 is told apart from no key,
            // which is sent as 0 with false.
            if (!Module1.ElleviaPLC_StartEvent(m_NativeElleviaPLCHandle, EventTypeID, ForeignKey ?? 0, ForeignKey.HasValue, &eventID))
            {
                Module1.RaiseLastDbiError();
            }
            // Result may be null. Because eventID starts at 0, Result gets 0 unless the library
            // writes an ID.
            Result?.SetEvent(eventID);
        }

        /// <summary>Stops the running events of the event type; Result gets the last one's ID.</summary>
        public unsafe void StopEventByTypeID(long EventTypeID, long? ForeignKey, ElleviaPlcEventCommandResult Result)
        {
            long eventID = 0;
            if (!Module1.ElleviaPLC_StopEventByTypeID(m_NativeElleviaPLCHandle, EventTypeID, &eventID))
            {
                Module1.RaiseLastDbiError();
            }
            Result?.SetEvent(eventID);
        }

        /// <summary>Activates (or deactivates) the blocking filters with these IDs.</summary>
        public unsafe void SetBlockingFilter(Guid[] FilterIDs, bool Active)
        {
            // Builds one entry per ID, all with the same Active flag as 1 or 0: for two GUIDs and
            // Active true, the library gets two entries with Active 1.
            TElleviaPlcBlockingFilterAsGuid[] filters = new TElleviaPlcBlockingFilterAsGuid[FilterIDs.Length];
            for (int i = 0; i < filters.Length; i++)
            {
                filters[i].FilterID = FilterIDs[i];
                filters[i].Active = Active ? 1 : 0;
            }
            // An empty ID array is pinned as a null pointer and sent with count 0.
            fixed (TElleviaPlcBlockingFilterAsGuid* p = filters)
            {
                Module1.SetBlockingFilter(m_NativeElleviaPLCHandle, (uint)filters.Length, p);
            }
        }

        /// <summary>Activates (or deactivates) the blocking filter with this name.</summary>
        public unsafe void SetBlockingFilter(string FilterName, bool Active)
        {
            fixed (char* n = FilterName)
            {
                // The name pointer is valid only inside fixed, so the struct is built and sent
                // within it; count 1 marks a single filter.
                TElleviaPlcBlockingFilterAsString filter = new TElleviaPlcBlockingFilterAsString { FilterName = n, Active = Active ? 1 : 0 };
                Module1.SetBlockingFilter(m_NativeElleviaPLCHandle, 1u, &filter);
            }
        }
    }

    public partial class ElleviaPlcEventCommandResult
    {
        internal void SetEvent(long EventID)
        {
            // Two longs and an int: 8 + 8 + 4 = 20 bytes.
            _StructSize = sizeof(long) * 2 + sizeof(int);
            _EventID = EventID;
        }
    }
}
