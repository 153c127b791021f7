/*
 * Lets a client talk to a parking system about counting areas and counting categories, in message
 * versions 1 and 2, and defines the matching event-argument classes and an exception for errors
 * the parking system reports. Each group class passes its type and version to MessageGroup. A
 * public call first checks its ids and levels against a shared range table. It then wraps one
 * request message in a Dialog, runs Execute(10000) and, for queries, casts Dialog.Response to the
 * expected data type. Messages coming from the parking system enter through ProcessRequest, are
 * wrapped in event args and go to the StateChange subscribers.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Carries one version-1 counting-area state to StateChange handlers; it keeps the reference it
	/// is given and makes no copy.
	/// </summary>
	[ComVisible(false)]
	[Guid("FC8E0397-BA60-4276-A280-FED08A824B61")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CountingArea1EventArgs : EventArgs
	{
		private ICountingAreaState1 countingAreaState;

		internal CountingArea1EventArgs(ICountingAreaState1 countingAreaState)
		{
			this.countingAreaState = countingAreaState;
		}

		public ICountingAreaState1 CountingAreaState
		{
			get { return countingAreaState; }
		}
	}

	/// <summary>
	/// Message group for counting areas, version 1: outgoing calls are synchronous dialogs, and
	/// incoming state messages become StateChange events.
	/// </summary>
	[ComVisible(false)]
	public sealed class CountingArea1 : MessageGroup, ICountingArea1
	{
		/// <summary>
		/// Backing delegate for StateChange; it is null while nobody is subscribed, which
		/// onStateChange checks before invoking it.
		/// </summary>
		private CountingArea1EventHandler cumulativeEventHandler;
		/// <summary>
		/// Shared version-1 range table; each public method validates its arguments with it before
		/// any message is built.
		/// </summary>
		private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

		/// <summary>
		/// Registers with the base as MessageGroupType.CountingArea, version 1; the version-2 class
		/// differs mainly in this number and in its message and range types.
		/// </summary>
		internal CountingArea1(Facility facility)
			: base(facility, MessageGroupType.CountingArea, 1)
		{
		}

		/// <summary>
		/// Handles a message the parking system sends to this group: only CountingAreaStateData1 is
		/// accepted, and its state is raised as a StateChange event on the calling thread.
		/// </summary>
		protected override void ProcessRequest(MessageData request)
		{
			if (request is CountingAreaStateData1)
			{
				onStateChange(new CountingArea1EventArgs(((CountingAreaStateData1)request).CountingAreaState));
			}
			else
			{
				// Any other message type is treated as a protocol error; the message's ToString
				// text is formatted with the invariant culture so it reads the same on every
				// locale.
				throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
		}

		/// <summary>
		/// The custom accessors are Synchronized, so adding and removing handlers lock on this
		/// instance and never interleave with each other.
		/// </summary>
		public event CountingArea1EventHandler StateChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cumulativeEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cumulativeEventHandler -= value; }
		}
		/// <summary>
		/// Handlers run one after another inside ProcessRequest, so an exception thrown by a
		/// handler leaves ProcessRequest through the same call.
		/// </summary>
		private void onStateChange(CountingArea1EventArgs e)
		{
			if (cumulativeEventHandler != null)
				cumulativeEventHandler(this, e);
		}


		/// <summary>
		/// Turns automatic state messages on or off for all car parks: ControlType.DefaultValue is
		/// sent with id 0, so no car-park id is checked here.
		/// </summary>
		public void EnableEvents(bool enable)
		{
			Dialog dialog = new Dialog(this, new SendCountingAreaStateAutomatically1(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Same as the overload above but scoped with ControlType.CarPark; the id is validated
		/// before anything is sent.
		/// </summary>
		public void EnableEvents(bool enable, int carParkId)
		{
			check.CarParkId(carParkId);

			Dialog dialog = new Dialog(this, new SendCountingAreaStateAutomatically1(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Synchronous query: sends RequestCountingAreaState1 and casts the response directly, so a
		/// response of any other type raises InvalidCastException, not a null result.
		/// </summary>
		public ICountingAreaState1 CountingAreaState(int carParkId, int areaId)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);

			Dialog dialog = new Dialog(this, new RequestCountingAreaState1(carParkId, areaId));
			dialog.Execute(10000);

			return ((CountingAreaStateData1)dialog.Response).CountingAreaState;
		}

		/// <summary>
		/// With no signal state given, the area is switched to SignalMode.Automatic.
		/// </summary>
		public void SetCountingAreaMode(int carParkId, int areaId)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);

			Dialog dialog = new Dialog(this, new SetCountingAreaMode1(carParkId, areaId, SignalMode.Automatic));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Any validated state other than Green maps to ManualRed; for example Green gives
		/// ManualGreen and Red gives ManualRed.
		/// </summary>
		public void SetCountingAreaMode(int carParkId, int areaId, SignalState state)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);
			check.SignalState(state);

			Dialog dialog = new Dialog(this, new SetCountingAreaMode1(carParkId, areaId, SignalState.Green == state ? SignalMode.ManualGreen : SignalMode.ManualRed));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Folds control and state into one SignalMode; state is validated even when control makes
		/// it irrelevant.
		/// </summary>
		public void SetCountingAreaMode(int carParkId, int areaId, SignalControl control, SignalState state)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);
			check.SignalControl(control);
			check.SignalState(state);

			// Control Automatic wins over the state, so (Automatic, Red) sends Automatic; any
			// other control with Green sends ManualGreen, and with another state sends ManualRed.
			SignalMode mode = SignalControl.Automatic == control ? SignalMode.Automatic :
				SignalState.Green == state ? SignalMode.ManualGreen : SignalMode.ManualRed;

			Dialog dialog = new Dialog(this, new SetCountingAreaMode1(carParkId, areaId, mode));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Sets the current count of the area; the level is range-checked by CntAreaLevel before
		/// sending.
		/// </summary>
		public void SetCountingAreaLevel(int carParkId, int areaId, int currentLevel)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);
			check.CntAreaLevel(currentLevel);

			Dialog dialog = new Dialog(this, new SetCountingAreaLevel1(carParkId, areaId, currentLevel));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Forwards to the MessageGroup Dispose; nothing else is released here.
		/// </summary>
		public void Dispose()
		{
			base.Dispose();
		}
	}

	/// <summary>
	/// Version-2 counterpart of CountingArea1EventArgs, carrying an ICountingAreaState2.
	/// </summary>
	[ComVisible(false)]
	[Guid("0F827304-8B76-4ad1-8B4B-F995761C9969")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CountingArea2EventArgs : EventArgs
	{
		private ICountingAreaState2 countingAreaState;

		internal CountingArea2EventArgs(ICountingAreaState2 countingAreaState)
		{
			this.countingAreaState = countingAreaState;
		}

		public ICountingAreaState2 CountingAreaState
		{
			get { return countingAreaState; }
		}
	}

	/// <summary>
	/// Implements HCI CountingArea messages and dialogs.
	/// </summary>
	[ComVisible(false)]
	public sealed class CountingArea2 : MessageGroup, ICountingArea2
	{
		private CountingArea2EventHandler cumulativeEventHandler;
		/// <summary>
		/// Version-2 range table, so the accepted ids and levels may differ from those checked in
		/// CountingArea1.
		/// </summary>
		private readonly ParameterRanges2 check = ParameterRanges2.Ranges;

		/// <summary>
		/// Same dialogs as CountingArea1, but registered as CountingArea version 2 and using the
		/// version-2 message classes.
		/// </summary>
		internal CountingArea2(Facility facility)
			: base(facility, MessageGroupType.CountingArea, 2)
		{
		}

		protected override void ProcessRequest(MessageData request)
		{
			if (request is CountingAreaStateData2)
			{
				// Only CountingAreaStateData2 is accepted; version-1 state data arriving here
				// would fall into the exception branch.
				onStateChange(new CountingArea2EventArgs(((CountingAreaStateData2)request).CountingAreaState));
			}
			else
			{
				throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
		}

		public event CountingArea2EventHandler StateChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cumulativeEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cumulativeEventHandler -= value; }
		}
		private void onStateChange(CountingArea2EventArgs e)
		{
			if (cumulativeEventHandler != null)
				cumulativeEventHandler(this, e);
		}


		public void EnableEvents(bool enable)
		{
			Dialog dialog = new Dialog(this, new SendCountingAreaStateAutomatically2(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}

		public void EnableEvents(bool enable, int carParkId)
		{
			check.CarParkId(carParkId);

			Dialog dialog = new Dialog(this, new SendCountingAreaStateAutomatically2(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}

		/// <summary>
		/// The response must be CountingAreaStateData2; the cast fails on any other type.
		/// </summary>
		public ICountingAreaState2 CountingAreaState(int carParkId, int areaId)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);

			Dialog dialog = new Dialog(this, new RequestCountingAreaState2(carParkId, areaId));
			dialog.Execute(10000);

			return ((CountingAreaStateData2)dialog.Response).CountingAreaState;
		}

		public void SetCountingAreaMode(int carParkId, int areaId)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);

			Dialog dialog = new Dialog(this, new SetCountingAreaMode2(carParkId, areaId, SignalMode.Automatic));
			dialog.Execute(10000);
		}

		public void SetCountingAreaMode(int carParkId, int areaId, SignalState state)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);
			check.SignalState(state);

			Dialog dialog = new Dialog(this, new SetCountingAreaMode2(carParkId, areaId, SignalState.Green == state ? SignalMode.ManualGreen : SignalMode.ManualRed));
			dialog.Execute(10000);
		}

		public void SetCountingAreaMode(int carParkId, int areaId, SignalControl control, SignalState state)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);
			check.SignalControl(control);
			check.SignalState(state);

			// Same mode mapping as version 1: Automatic control gives Automatic, otherwise Green
			// gives ManualGreen and any other state gives ManualRed.
			SignalMode mode = SignalControl.Automatic == control ? SignalMode.Automatic :
				SignalState.Green == state ? SignalMode.ManualGreen : SignalMode.ManualRed;

			Dialog dialog = new Dialog(this, new SetCountingAreaMode2(carParkId, areaId, mode));
			dialog.Execute(10000);
		}

		public void SetCountingAreaLevel(int carParkId, int areaId, int currentLevel)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(areaId);
			check.CntAreaLevel(currentLevel);

			Dialog dialog = new Dialog(this, new SetCountingAreaLevel2(carParkId, areaId, currentLevel));
			dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Carries one version-1 counting-category state to StateChange handlers, without copying it.
	/// </summary>
	[ComVisible(false)]
	[Guid("4336CB0D-EE0C-48ac-BCCE-8D50B03AFB98")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CountingCategory1EventArgs : EventArgs
	{
		private ICountingCategoryState1 countingCategoryState;

		internal CountingCategory1EventArgs(ICountingCategoryState1 countingCategoryState)
		{
			this.countingCategoryState = countingCategoryState;
		}

		public ICountingCategoryState1 CountingCategoryState
		{
			get { return countingCategoryState; }
		}
	}

	/// <summary>
	/// Implements HCI CountingCategory messages and dialogs.
	/// </summary>
	[ComVisible(false)]
	public sealed class CountingCategory1 : MessageGroup, ICountingCategory1
	{
		private CountingCategory1EventHandler cumulativeEventHandler;
		private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

		/// <summary>
		/// Registers as MessageGroupType.CountingCategory, version 1; categories follow the same
		/// dialog pattern as counting areas.
		/// </summary>
		internal CountingCategory1(Facility facility)
			: base(facility, MessageGroupType.CountingCategory, 1)
		{
		}

		protected override void ProcessRequest(MessageData request)
		{
			// Only CountingCategoryStateData1 becomes a StateChange event; anything else raises
			// HciInternalException.
			if (request is CountingCategoryStateData1)
			{
				onStateChange(new CountingCategory1EventArgs(((CountingCategoryStateData1)request).CountingCategoryState));
			}
			else
			{
				throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
		}

		public event CountingCategory1EventHandler StateChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cumulativeEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cumulativeEventHandler -= value; }
		}
		private void onStateChange(CountingCategory1EventArgs e)
		{
			if (cumulativeEventHandler != null)
				cumulativeEventHandler(this, e);
		}


		public void EnableEvents(bool enable)
		{
			Dialog dialog = new Dialog(this, new SendCountingCategoryStateAutomatically1(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}

		public void EnableEvents(bool enable, int carParkId)
		{
			check.CarParkId(carParkId);

			Dialog dialog = new Dialog(this, new SendCountingCategoryStateAutomatically1(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}

		public ICountingCategoryState1 CountingCategoryState(int carParkId, int categoryId)
		{
			check.CarParkId(carParkId);
			// Categories are checked with CntCatId instead of the area-id rule.
			check.CntCatId(categoryId);

			Dialog dialog = new Dialog(this, new RequestCountingCategoryState1(carParkId, categoryId));
			dialog.Execute(10000);

			return ((CountingCategoryStateData1)dialog.Response).CountingCategoryState;
		}

		public void SetCountingCategoryMode(int carParkId, int categoryId)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);

			Dialog dialog = new Dialog(this, new SetCountingCategoryMode1(carParkId, categoryId, SignalMode.Automatic));
			dialog.Execute(10000);
		}

		public void SetCountingCategoryMode(int carParkId, int categoryId, SignalState signalState)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);
			check.SignalState(signalState);

			Dialog dialog = new Dialog(this, new SetCountingCategoryMode1(carParkId, categoryId, SignalState.Green == signalState ? SignalMode.ManualGreen : SignalMode.ManualRed));
			dialog.Execute(10000);
		}

		public void SetCountingCategoryMode(int carParkId, int categoryId, SignalControl control, SignalState state)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);
			check.SignalControl(control);
			check.SignalState(state);

			SignalMode mode = SignalControl.Automatic == control ? SignalMode.Automatic :
				SignalState.Green == state ? SignalMode.ManualGreen : SignalMode.ManualRed;

			Dialog dialog = new Dialog(this, new SetCountingCategoryMode1(carParkId, categoryId, mode));
			dialog.Execute(10000);
		}

		public void SetCountingCategoryLevel(int carParkId, int categoryId, int currentLevel)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);
			// Levels for categories use the CntCatLevel range, which is separate from
			// CntAreaLevel.
			check.CntCatLevel(currentLevel);

			Dialog dialog = new Dialog(this, new SetCountingCategoryLevel1(carParkId, categoryId, currentLevel));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Forwards to the base Dispose, the same as in CountingArea1.
		/// </summary>
		public void Dispose()
		{
			base.Dispose();
		}
	}

	[ComVisible(false)]
	[Guid("B96A9A88-9425-4e0b-AE4C-C927C4EDBEFD")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	public class CountingCategory2EventArgs : EventArgs
	{
		private ICountingCategoryState2 countingCategoryState;

		internal CountingCategory2EventArgs(ICountingCategoryState2 countingCategoryState)
		{
			this.countingCategoryState = countingCategoryState;
		}

		public ICountingCategoryState2 CountingCategoryState
		{
			get { return countingCategoryState; }
		}
	}

	[ComVisible(false)]
	public sealed class CountingCategory2 : MessageGroup, ICountingCategory2
	{
		private CountingCategory2EventHandler cumulativeEventHandler;
		private readonly ParameterRanges2 check = ParameterRanges2.Ranges;

		/// <summary>
		/// Version-2 category group, validated by ParameterRanges2 and using the version-2
		/// messages.
		/// </summary>
		internal CountingCategory2(Facility facility)
			: base(facility, MessageGroupType.CountingCategory, 2)
		{
		}

		protected override void ProcessRequest(MessageData request)
		{
			if (request is CountingCategoryStateData2)
			{
				onStateChange(new CountingCategory2EventArgs(((CountingCategoryStateData2)request).CountingCategoryState));
			}
			else
			{
				throw new HciInternalException(string.Format(CultureInfo.InvariantCulture, "Unexpected request ({0}) from Parking System received.", request));
			}
		}

		public event CountingCategory2EventHandler StateChange
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cumulativeEventHandler += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cumulativeEventHandler -= value; }
		}
		private void onStateChange(CountingCategory2EventArgs e)
		{
			if (cumulativeEventHandler != null)
				cumulativeEventHandler(this, e);
		}


		public void EnableEvents(bool enable)
		{
			Dialog dialog = new Dialog(this, new SendCountingCategoryStateAutomatically2(enable, ControlType.DefaultValue, 0));
			dialog.Execute(10000);
		}

		public void EnableEvents(bool enable, int carParkId)
		{
			check.CarParkId(carParkId);

			Dialog dialog = new Dialog(this, new SendCountingCategoryStateAutomatically2(enable, ControlType.CarPark, carParkId));
			dialog.Execute(10000);
		}

		public ICountingCategoryState2 CountingCategoryState(int carParkId, int categoryId)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);

			Dialog dialog = new Dialog(this, new RequestCountingCategoryState2(carParkId, categoryId));
			dialog.Execute(10000);

			// Direct cast of the dialog response to CountingCategoryStateData2.
			return ((CountingCategoryStateData2)dialog.Response).CountingCategoryState;
		}

		public void SetCountingCategoryMode(int carParkId, int categoryId)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);

			Dialog dialog = new Dialog(this, new SetCountingCategoryMode2(carParkId, categoryId, SignalMode.Automatic));
			dialog.Execute(10000);
		}

		public void SetCountingCategoryMode(int carParkId, int categoryId, SignalState signalState)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);
			check.SignalState(signalState);

			Dialog dialog = new Dialog(this, new SetCountingCategoryMode2(carParkId, categoryId, SignalState.Green == signalState ? SignalMode.ManualGreen : SignalMode.ManualRed));
			dialog.Execute(10000);
		}

		public void SetCountingCategoryMode(int carParkId, int categoryId, SignalControl control, SignalState state)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);
			check.SignalControl(control);
			check.SignalState(state);

			// With control Automatic the state is ignored; otherwise Green gives ManualGreen and
			// any other state gives ManualRed.
			SignalMode mode = SignalControl.Automatic == control ? SignalMode.Automatic :
				SignalState.Green == state ? SignalMode.ManualGreen : SignalMode.ManualRed;

			Dialog dialog = new Dialog(this, new SetCountingCategoryMode2(carParkId, categoryId, mode));
			dialog.Execute(10000);
		}

		public void SetCountingCategoryLevel(int carParkId, int categoryId, int currentLevel)
		{
			check.CarParkId(carParkId);
			check.CntCatId(categoryId);
			check.CntCatLevel(currentLevel);

			Dialog dialog = new Dialog(this, new SetCountingCategoryLevel2(carParkId, categoryId, currentLevel));
			dialog.Execute(10000);
		}
	}

	/// <summary>
	/// Exception for an error reported by the parking system; a NotAcknowledge1 code is packed into
	/// HResult so ErrorCode can return it.
	/// </summary>
	[Serializable]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AptException : ApplicationException
	{
		/// <summary>
		/// Takes the low 16 bits of HResult minus 0x8000. With the NotAcknowledge1 constructor,
		/// code 12 gives HResult 0x8004800C, low bits 0x800C (32780), and 32780 - 32768 = 12. Codes
		/// from 0 to 0x7FFF come back unchanged.
		/// </summary>
		public int ErrorCode
		{
			get { return (HResult & 0xffff) - 0x8000; }
		}

		public AptException() : base("Parking System Exception")
		{
		}

		public AptException(string message) : base(message)
		{
		}

		public AptException(string message, Exception inner) : base(message, inner)
		{
		}

		protected AptException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Stores the error code as 0x80048000 plus the code, so ErrorCode can recover it.
		/// </summary>
		internal AptException(MessageData request, NotAcknowledge1 response) : base(string.Format(CultureInfo.InvariantCulture, "Error {0} - {1}", response.ErrorCode, Facility.resourceManager.GetString(response.ErrorCode.ToString("D4", CultureInfo.InvariantCulture))))
		{
			// The message text comes from the resource manager, keyed by the code as four digits
			// (12 becomes "0012"); the mask keeps only the low 16 bits of the code before it is
			// added.
			this.HResult = (int)(0x80048000 + (response.ErrorCode & 0xFFFF));
		}

		/// <summary>
		/// A version conflict leaves HResult as the base sets it, so ErrorCode has no reported code
		/// to return here; the message names the group type, message number and version of the
		/// rejected message.
		/// </summary>
		internal AptException(MessageData request, VersionConflict1 response) : base(string.Format(CultureInfo.InvariantCulture, "ParkingSystem reported a version conflict processing message: GroupType={0}, MessageNumber={1}, GroupVersion={2}", response.InType, response.InNumber, response.InVersion))
		{
		}
	}
}
