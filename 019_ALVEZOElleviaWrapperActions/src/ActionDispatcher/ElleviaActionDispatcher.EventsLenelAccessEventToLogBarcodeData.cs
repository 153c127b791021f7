/*
 * Publishes a set of typed events on the dispatcher and provides a public raise method for most of
 * them, so code holding the dispatcher can fire an event and every subscriber hears it. Each event
 * has its own backing delegate field, which is the only state the accessors and raise methods
 * share. Subscribing and unsubscribing use a lock-free compare-and-swap loop, so threads can
 * change subscriptions at once without losing each other's changes. Raising reads one snapshot of
 * the field and calls the handlers synchronously, so a subscriber must attach before the raise it
 * wants to see.
 */
using System;
using System.Collections.Generic;
using System.Threading;


namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public partial class ElleviaActionDispatcher : System.IDisposable
	{
		/// <summary>
		/// Explicit add and remove accessors wrap the backing field _OnLenelAccessEvent.
		/// Subscribers never write the field directly, and the raise method below reads the same
		/// field. Several threads can subscribe at once without a lock because each change is
		/// published by one atomic swap.
		/// </summary>
		public event GCore_Action_LenelAccessEventEventHandler OnLenelAccessEvent
		{
			// The add accessor builds a new combined list and tries to install it. It retries
			// until no other thread has written the field between its read and its swap.
			add
			{
				// This first read becomes the value the swap expects to find. On later passes the
				// expected value comes from CompareExchange's return value, not from reading the
				// field again.
				GCore_Action_LenelAccessEventEventHandler onLenelAccessEventEventHandler = this._OnLenelAccessEvent;
				GCore_Action_LenelAccessEventEventHandler onLenelAccessEventEventHandler2;
				do
				{
					// Saves the expected value for this attempt, so that after the swap the loop
					// condition can tell whether the field still held it.
					onLenelAccessEventEventHandler2 = onLenelAccessEventEventHandler;
					// Delegate.Combine returns a new immutable list and leaves the old one as it
					// was, so a failed swap has nothing to undo. For example, the field holds A
					// and this thread builds A+B, but another thread stores A+C first.
					// CompareExchange returns A+C, which differs from A, so the loop runs again
					// and builds A+C+B. Both subscriptions survive.
					onLenelAccessEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAccessEventEventHandler>(ref this._OnLenelAccessEvent, (GCore_Action_LenelAccessEventEventHandler)Delegate.Combine(onLenelAccessEventEventHandler2, value), onLenelAccessEventEventHandler);
				}
				while (onLenelAccessEventEventHandler != onLenelAccessEventEventHandler2);
			}
			// Works like the add accessor, with Delegate.Remove in place of Delegate.Combine. It
			// uses the same retry rule when another thread changed the field between the read and
			// the swap.
			remove
			{
				GCore_Action_LenelAccessEventEventHandler onLenelAccessEventEventHandler = this._OnLenelAccessEvent;
				GCore_Action_LenelAccessEventEventHandler onLenelAccessEventEventHandler2;
				do
				{
					onLenelAccessEventEventHandler2 = onLenelAccessEventEventHandler;
					// Delegate.Remove drops the last occurrence of the handler. If the list is
					// A,B,A, removing A leaves A,B. Removing a handler that is not in the list
					// returns the list unchanged, so the swap writes back the same value and the
					// loop ends after one pass.
					onLenelAccessEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAccessEventEventHandler>(ref this._OnLenelAccessEvent, (GCore_Action_LenelAccessEventEventHandler)Delegate.Remove(onLenelAccessEventEventHandler2, value), onLenelAccessEventEventHandler);
				}
				while (onLenelAccessEventEventHandler != onLenelAccessEventEventHandler2);
			}
		}

		/// <summary>
		/// This invokes every subscribed handler one after another on the caller's thread, in the
		/// order they were added. An exception from one handler reaches the caller, and the
		/// handlers after it do not run. With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelAccessEvent(object sender, GCore_Action_LenelAccessEventEventArgs e)
		{
			this._OnLenelAccessEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// Uses the same lock-free accessor pattern as the other events here, over the field
		/// _OnLenelAlarmInput. Only raise_OnLenelAlarmInput reads that field for dispatch.
		/// </summary>
		public event GCore_Action_LenelAlarmInputEventHandler OnLenelAlarmInput
		{
			add
			{
				GCore_Action_LenelAlarmInputEventHandler onLenelAlarmInputEventHandler = this._OnLenelAlarmInput;
				GCore_Action_LenelAlarmInputEventHandler onLenelAlarmInputEventHandler2;
				do
				{
					onLenelAlarmInputEventHandler2 = onLenelAlarmInputEventHandler;
					// If value is null, Delegate.Combine returns the current list unchanged, so
					// adding null has no effect. Adding the same handler twice stores it twice,
					// and each raise then calls it twice.
					onLenelAlarmInputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmInputEventHandler>(ref this._OnLenelAlarmInput, (GCore_Action_LenelAlarmInputEventHandler)Delegate.Combine(onLenelAlarmInputEventHandler2, value), onLenelAlarmInputEventHandler);
				}
				while (onLenelAlarmInputEventHandler != onLenelAlarmInputEventHandler2);
			}
			remove
			{
				GCore_Action_LenelAlarmInputEventHandler onLenelAlarmInputEventHandler = this._OnLenelAlarmInput;
				GCore_Action_LenelAlarmInputEventHandler onLenelAlarmInputEventHandler2;
				do
				{
					onLenelAlarmInputEventHandler2 = onLenelAlarmInputEventHandler;
					// Each retry starts from the list CompareExchange just returned. A remove
					// therefore never overwrites a subscription that another thread added in the
					// meantime.
					onLenelAlarmInputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmInputEventHandler>(ref this._OnLenelAlarmInput, (GCore_Action_LenelAlarmInputEventHandler)Delegate.Remove(onLenelAlarmInputEventHandler2, value), onLenelAlarmInputEventHandler);
				}
				while (onLenelAlarmInputEventHandler != onLenelAlarmInputEventHandler2);
			}
		}

		/// <summary>
		/// This runs the handlers in subscription order on the calling thread, and does nothing
		/// with no handler attached. An exception from one handler stops the rest.
		/// </summary>
		public void raise_OnLenelAlarmInput(object sender, GCore_Action_LenelAlarmInputEventArgs e)
		{
			// The ?. operator reads the field once, so the null check and the call use the same
			// snapshot. A handler removed on another thread during this raise still runs for this
			// raise.
			this._OnLenelAlarmInput?.Invoke(sender, e);
		}

		/// <summary>
		/// All subscriptions live as one multicast delegate in _OnLenelAlarmInputResponse, and null
		/// stands for no subscriber.
		/// </summary>
		public event GCore_Action_LenelAlarmInputResponseEventHandler OnLenelAlarmInputResponse
		{
			add
			{
				// The first read needs no barrier of its own. If it is stale, CompareExchange
				// fails and returns the current value, which then drives the next attempt.
				GCore_Action_LenelAlarmInputResponseEventHandler onLenelAlarmInputResponseEventHandler = this._OnLenelAlarmInputResponse;
				GCore_Action_LenelAlarmInputResponseEventHandler onLenelAlarmInputResponseEventHandler2;
				do
				{
					onLenelAlarmInputResponseEventHandler2 = onLenelAlarmInputResponseEventHandler;
					// Combine(null, value) returns value itself, so the first subscriber becomes
					// the whole list. With handler H already present, adding K gives H then K,
					// which is the order the raise calls them in.
					onLenelAlarmInputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmInputResponseEventHandler>(ref this._OnLenelAlarmInputResponse, (GCore_Action_LenelAlarmInputResponseEventHandler)Delegate.Combine(onLenelAlarmInputResponseEventHandler2, value), onLenelAlarmInputResponseEventHandler);
				}
				while (onLenelAlarmInputResponseEventHandler != onLenelAlarmInputResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelAlarmInputResponseEventHandler onLenelAlarmInputResponseEventHandler = this._OnLenelAlarmInputResponse;
				GCore_Action_LenelAlarmInputResponseEventHandler onLenelAlarmInputResponseEventHandler2;
				do
				{
					onLenelAlarmInputResponseEventHandler2 = onLenelAlarmInputResponseEventHandler;
					// When the handler being removed is the only one, Delegate.Remove returns
					// null. The field then goes back to the no-subscriber state.
					onLenelAlarmInputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmInputResponseEventHandler>(ref this._OnLenelAlarmInputResponse, (GCore_Action_LenelAlarmInputResponseEventHandler)Delegate.Remove(onLenelAlarmInputResponseEventHandler2, value), onLenelAlarmInputResponseEventHandler);
				}
				while (onLenelAlarmInputResponseEventHandler != onLenelAlarmInputResponseEventHandler2);
			}
		}

		/// <summary>
		/// This invokes the current list synchronously. With no subscriber it does nothing.
		/// </summary>
		public void raise_OnLenelAlarmInputResponse(object sender, GCore_Action_LenelAlarmInputResponseEventArgs e)
		{
			// The handler calls are not wrapped in any catch here. A throwing handler ends this
			// raise, and its exception propagates to whoever called the raise method.
			this._OnLenelAlarmInputResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// Stores its handlers in _OnLenelAlarmOutput and uses the same compare-and-swap loop as
		/// the neighbouring events, so adds and removes made from different threads are not lost.
		/// </summary>
		public event GCore_Action_LenelAlarmOutputEventHandler OnLenelAlarmOutput
		{
			add
			{
				GCore_Action_LenelAlarmOutputEventHandler onLenelAlarmOutputEventHandler = this._OnLenelAlarmOutput;
				GCore_Action_LenelAlarmOutputEventHandler onLenelAlarmOutputEventHandler2;
				do
				{
					onLenelAlarmOutputEventHandler2 = onLenelAlarmOutputEventHandler;
					// The cast back to the event's delegate type is needed because
					// Delegate.Combine is declared to return the base Delegate type. Both operands
					// have this event's type, so the result has it too.
					onLenelAlarmOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmOutputEventHandler>(ref this._OnLenelAlarmOutput, (GCore_Action_LenelAlarmOutputEventHandler)Delegate.Combine(onLenelAlarmOutputEventHandler2, value), onLenelAlarmOutputEventHandler);
				}
				while (onLenelAlarmOutputEventHandler != onLenelAlarmOutputEventHandler2);
			}
			remove
			{
				GCore_Action_LenelAlarmOutputEventHandler onLenelAlarmOutputEventHandler = this._OnLenelAlarmOutput;
				GCore_Action_LenelAlarmOutputEventHandler onLenelAlarmOutputEventHandler2;
				do
				{
					onLenelAlarmOutputEventHandler2 = onLenelAlarmOutputEventHandler;
					// Delegate.Remove matches handlers by target and method, not by delegate
					// instance. A separately created delegate for the same method on the same
					// object therefore unsubscribes the earlier one.
					onLenelAlarmOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmOutputEventHandler>(ref this._OnLenelAlarmOutput, (GCore_Action_LenelAlarmOutputEventHandler)Delegate.Remove(onLenelAlarmOutputEventHandler2, value), onLenelAlarmOutputEventHandler);
				}
				while (onLenelAlarmOutputEventHandler != onLenelAlarmOutputEventHandler2);
			}
		}

		/// <summary>
		/// This runs the handlers in order on the caller's thread and does nothing with no handler
		/// attached.
		/// </summary>
		public void raise_OnLenelAlarmOutput(object sender, GCore_Action_LenelAlarmOutputEventArgs e)
		{
			// sender is passed through unchanged, so handlers receive whatever object the caller
			// supplied, which need not be this dispatcher.
			this._OnLenelAlarmOutput?.Invoke(sender, e);
		}

		/// <summary>
		/// Subscriptions are held in _OnLenelAlarmOutputResponse and changed only through the swap
		/// loops below.
		/// </summary>
		public event GCore_Action_LenelAlarmOutputResponseEventHandler OnLenelAlarmOutputResponse
		{
			add
			{
				GCore_Action_LenelAlarmOutputResponseEventHandler onLenelAlarmOutputResponseEventHandler = this._OnLenelAlarmOutputResponse;
				GCore_Action_LenelAlarmOutputResponseEventHandler onLenelAlarmOutputResponseEventHandler2;
				do
				{
					onLenelAlarmOutputResponseEventHandler2 = onLenelAlarmOutputResponseEventHandler;
					// If no other thread wrote the field since the snapshot, CompareExchange
					// stores the new list and returns the snapshot. The two values then match and
					// the loop exits after one pass, which is the usual case when subscriptions
					// are not contended.
					onLenelAlarmOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmOutputResponseEventHandler>(ref this._OnLenelAlarmOutputResponse, (GCore_Action_LenelAlarmOutputResponseEventHandler)Delegate.Combine(onLenelAlarmOutputResponseEventHandler2, value), onLenelAlarmOutputResponseEventHandler);
				}
				while (onLenelAlarmOutputResponseEventHandler != onLenelAlarmOutputResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelAlarmOutputResponseEventHandler onLenelAlarmOutputResponseEventHandler = this._OnLenelAlarmOutputResponse;
				GCore_Action_LenelAlarmOutputResponseEventHandler onLenelAlarmOutputResponseEventHandler2;
				do
				{
					onLenelAlarmOutputResponseEventHandler2 = onLenelAlarmOutputResponseEventHandler;
					// A lost race only costs another pass. The loop recomputes the removal against
					// the list that is current now, never against the stale one.
					onLenelAlarmOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmOutputResponseEventHandler>(ref this._OnLenelAlarmOutputResponse, (GCore_Action_LenelAlarmOutputResponseEventHandler)Delegate.Remove(onLenelAlarmOutputResponseEventHandler2, value), onLenelAlarmOutputResponseEventHandler);
				}
				while (onLenelAlarmOutputResponseEventHandler != onLenelAlarmOutputResponseEventHandler2);
			}
		}

		/// <summary>
		/// This is a synchronous raise; with no handler attached it does nothing.
		/// </summary>
		public void raise_OnLenelAlarmOutputResponse(object sender, GCore_Action_LenelAlarmOutputResponseEventArgs e)
		{
			// A handler that subscribes or unsubscribes while it runs changes only the field. The
			// list being invoked for this raise stays as it was.
			this._OnLenelAlarmOutputResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers for this event live in _OnLenelAlarmPanel. The add and remove accessors below
		/// are the only code shown here that writes that field.
		/// </summary>
		public event GCore_Action_LenelAlarmPanelEventHandler OnLenelAlarmPanel
		{
			add
			{
				GCore_Action_LenelAlarmPanelEventHandler onLenelAlarmPanelEventHandler = this._OnLenelAlarmPanel;
				GCore_Action_LenelAlarmPanelEventHandler onLenelAlarmPanelEventHandler2;
				do
				{
					onLenelAlarmPanelEventHandler2 = onLenelAlarmPanelEventHandler;
					// The new list is built outside the swap, so CompareExchange only has to
					// compare and store one reference. Building the list may run several times
					// under contention, but it is published only once.
					onLenelAlarmPanelEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmPanelEventHandler>(ref this._OnLenelAlarmPanel, (GCore_Action_LenelAlarmPanelEventHandler)Delegate.Combine(onLenelAlarmPanelEventHandler2, value), onLenelAlarmPanelEventHandler);
				}
				while (onLenelAlarmPanelEventHandler != onLenelAlarmPanelEventHandler2);
			}
			remove
			{
				// Like the add path, this snapshot is only a first guess at the field's contents.
				// The CompareExchange on the next lines confirms it or replaces it.
				GCore_Action_LenelAlarmPanelEventHandler onLenelAlarmPanelEventHandler = this._OnLenelAlarmPanel;
				GCore_Action_LenelAlarmPanelEventHandler onLenelAlarmPanelEventHandler2;
				do
				{
					onLenelAlarmPanelEventHandler2 = onLenelAlarmPanelEventHandler;
					// Removing the last handler leaves the field null. Any raise after that does
					// nothing until a new subscriber is added.
					onLenelAlarmPanelEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmPanelEventHandler>(ref this._OnLenelAlarmPanel, (GCore_Action_LenelAlarmPanelEventHandler)Delegate.Remove(onLenelAlarmPanelEventHandler2, value), onLenelAlarmPanelEventHandler);
				}
				while (onLenelAlarmPanelEventHandler != onLenelAlarmPanelEventHandler2);
			}
		}

		/// <summary>
		/// Invokes the current list of OnLenelAlarmPanel handlers synchronously on the caller's
		/// thread, in subscription order. Because ?. reads the field only once, a concurrent
		/// unsubscribe cannot turn it null between the check and the call.
		/// </summary>
		public void raise_OnLenelAlarmPanel(object sender, GCore_Action_LenelAlarmPanelEventArgs e)
		{
			this._OnLenelAlarmPanel?.Invoke(sender, e);
		}

		/// <summary>
		/// The event is backed by _OnLenelAlarmPanelResponse. The add and remove accessors publish
		/// new lists atomically, and the raise method reads whichever list is current.
		/// </summary>
		public event GCore_Action_LenelAlarmPanelResponseEventHandler OnLenelAlarmPanelResponse
		{
			add
			{
				GCore_Action_LenelAlarmPanelResponseEventHandler onLenelAlarmPanelResponseEventHandler = this._OnLenelAlarmPanelResponse;
				GCore_Action_LenelAlarmPanelResponseEventHandler onLenelAlarmPanelResponseEventHandler2;
				do
				{
					onLenelAlarmPanelResponseEventHandler2 = onLenelAlarmPanelResponseEventHandler;
					// For example, two threads add X and Y at once to an empty field. Both start
					// from null, and one swap wins and stores X. The other sees CompareExchange
					// return X instead of null, retries, and stores X+Y, so neither handler is
					// dropped.
					onLenelAlarmPanelResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmPanelResponseEventHandler>(ref this._OnLenelAlarmPanelResponse, (GCore_Action_LenelAlarmPanelResponseEventHandler)Delegate.Combine(onLenelAlarmPanelResponseEventHandler2, value), onLenelAlarmPanelResponseEventHandler);
				}
				while (onLenelAlarmPanelResponseEventHandler != onLenelAlarmPanelResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelAlarmPanelResponseEventHandler onLenelAlarmPanelResponseEventHandler = this._OnLenelAlarmPanelResponse;
				GCore_Action_LenelAlarmPanelResponseEventHandler onLenelAlarmPanelResponseEventHandler2;
				do
				{
					onLenelAlarmPanelResponseEventHandler2 = onLenelAlarmPanelResponseEventHandler;
					// Removing from a null field gives Delegate.Remove(null, value), which returns
					// null. The swap then writes null back, and the loop ends with nothing
					// changed.
					onLenelAlarmPanelResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelAlarmPanelResponseEventHandler>(ref this._OnLenelAlarmPanelResponse, (GCore_Action_LenelAlarmPanelResponseEventHandler)Delegate.Remove(onLenelAlarmPanelResponseEventHandler2, value), onLenelAlarmPanelResponseEventHandler);
				}
				while (onLenelAlarmPanelResponseEventHandler != onLenelAlarmPanelResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber to the event this does nothing.
		/// </summary>
		public void raise_OnLenelAlarmPanelResponse(object sender, GCore_Action_LenelAlarmPanelResponseEventArgs e)
		{
			// The method returns nothing, so any result a handler returns is discarded here.
			this._OnLenelAlarmPanelResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelFireEvent holds the combined handlers for this event. It is changed only by
		/// these accessors, each time by a compare-and-swap.
		/// </summary>
		public event GCore_Action_LenelFireEventEventHandler OnLenelFireEvent
		{
			add
			{
				GCore_Action_LenelFireEventEventHandler onLenelFireEventEventHandler = this._OnLenelFireEvent;
				GCore_Action_LenelFireEventEventHandler onLenelFireEventEventHandler2;
				do
				{
					onLenelFireEventEventHandler2 = onLenelFireEventEventHandler;
					// Each pass allocates a fresh combined delegate. Under heavy contention,
					// discarded attempts become garbage, but the field only ever holds a complete
					// list.
					onLenelFireEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelFireEventEventHandler>(ref this._OnLenelFireEvent, (GCore_Action_LenelFireEventEventHandler)Delegate.Combine(onLenelFireEventEventHandler2, value), onLenelFireEventEventHandler);
				}
				while (onLenelFireEventEventHandler != onLenelFireEventEventHandler2);
			}
			remove
			{
				GCore_Action_LenelFireEventEventHandler onLenelFireEventEventHandler = this._OnLenelFireEvent;
				GCore_Action_LenelFireEventEventHandler onLenelFireEventEventHandler2;
				do
				{
					onLenelFireEventEventHandler2 = onLenelFireEventEventHandler;
					// For example, with a list of A,B,C, removing B leaves A,C. The order of the
					// remaining handlers is kept, so the raise still calls A before C.
					onLenelFireEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelFireEventEventHandler>(ref this._OnLenelFireEvent, (GCore_Action_LenelFireEventEventHandler)Delegate.Remove(onLenelFireEventEventHandler2, value), onLenelFireEventEventHandler);
				}
				while (onLenelFireEventEventHandler != onLenelFireEventEventHandler2);
			}
		}

		/// <summary>
		/// Invokes every OnLenelFireEvent handler in subscription order on the calling thread. The
		/// call returns only after all of them have finished.
		/// </summary>
		public void raise_OnLenelFireEvent(object sender, GCore_Action_LenelFireEventEventArgs e)
		{
			// If the field is null, meaning nobody has subscribed or every subscriber has been
			// removed, the ?. skips the call.
			this._OnLenelFireEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// The backing field _OnLenelGenericEvent is read and swapped only through the accessors
		/// and the raise method shown here.
		/// </summary>
		public event GCore_Action_LenelGenericEventEventHandler OnLenelGenericEvent
		{
			add
			{
				GCore_Action_LenelGenericEventEventHandler onLenelGenericEventEventHandler = this._OnLenelGenericEvent;
				GCore_Action_LenelGenericEventEventHandler onLenelGenericEventEventHandler2;
				do
				{
					onLenelGenericEventEventHandler2 = onLenelGenericEventEventHandler;
					// CompareExchange returns the field's value from before its attempt. That
					// returned value is what the loop condition compares with the snapshot to
					// decide whether to try again.
					onLenelGenericEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelGenericEventEventHandler>(ref this._OnLenelGenericEvent, (GCore_Action_LenelGenericEventEventHandler)Delegate.Combine(onLenelGenericEventEventHandler2, value), onLenelGenericEventEventHandler);
				}
				while (onLenelGenericEventEventHandler != onLenelGenericEventEventHandler2);
			}
			remove
			{
				GCore_Action_LenelGenericEventEventHandler onLenelGenericEventEventHandler = this._OnLenelGenericEvent;
				GCore_Action_LenelGenericEventEventHandler onLenelGenericEventEventHandler2;
				do
				{
					onLenelGenericEventEventHandler2 = onLenelGenericEventEventHandler;
					// Unsubscribing one handler leaves any other copy of it in the list. Someone
					// who subscribed the same handler twice must remove it twice to stop all its
					// calls.
					onLenelGenericEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelGenericEventEventHandler>(ref this._OnLenelGenericEvent, (GCore_Action_LenelGenericEventEventHandler)Delegate.Remove(onLenelGenericEventEventHandler2, value), onLenelGenericEventEventHandler);
				}
				while (onLenelGenericEventEventHandler != onLenelGenericEventEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelGenericEvent(object sender, GCore_Action_LenelGenericEventEventArgs e)
		{
			// Because the call is synchronous, a slow handler delays both the caller and every
			// handler after it in the list.
			this._OnLenelGenericEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// Subscriptions are kept in _OnLenelIntercomEvent. The compare-and-swap loops let them
		/// change while other threads are raising the event.
		/// </summary>
		public event GCore_Action_LenelIntercomEventEventHandler OnLenelIntercomEvent
		{
			add
			{
				GCore_Action_LenelIntercomEventEventHandler onLenelIntercomEventEventHandler = this._OnLenelIntercomEvent;
				GCore_Action_LenelIntercomEventEventHandler onLenelIntercomEventEventHandler2;
				do
				{
					onLenelIntercomEventEventHandler2 = onLenelIntercomEventEventHandler;
					// The loop has no retry limit. It keeps going until one swap lands, which
					// needs only a moment in which no other thread writes this field.
					onLenelIntercomEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntercomEventEventHandler>(ref this._OnLenelIntercomEvent, (GCore_Action_LenelIntercomEventEventHandler)Delegate.Combine(onLenelIntercomEventEventHandler2, value), onLenelIntercomEventEventHandler);
				}
				while (onLenelIntercomEventEventHandler != onLenelIntercomEventEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntercomEventEventHandler onLenelIntercomEventEventHandler = this._OnLenelIntercomEvent;
				GCore_Action_LenelIntercomEventEventHandler onLenelIntercomEventEventHandler2;
				do
				{
					onLenelIntercomEventEventHandler2 = onLenelIntercomEventEventHandler;
					// Subscribers can be removed while a raise is running on another thread,
					// because the raise works on the snapshot it read and not on the field.
					onLenelIntercomEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntercomEventEventHandler>(ref this._OnLenelIntercomEvent, (GCore_Action_LenelIntercomEventEventHandler)Delegate.Remove(onLenelIntercomEventEventHandler2, value), onLenelIntercomEventEventHandler);
				}
				while (onLenelIntercomEventEventHandler != onLenelIntercomEventEventHandler2);
			}
		}

		/// <summary>
		/// Calls the OnLenelIntercomEvent handlers synchronously in the order they were added. The
		/// same sender and e go to each one.
		/// </summary>
		public void raise_OnLenelIntercomEvent(object sender, GCore_Action_LenelIntercomEventEventArgs e)
		{
			// A handler added after this read is not called by this raise, because the delegate
			// list was captured before the call began.
			this._OnLenelIntercomEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// The event stores its handlers in _OnLenelIntrusionArea, using the same lock-free add and
		/// remove as the other events in this class.
		/// </summary>
		public event GCore_Action_LenelIntrusionAreaEventHandler OnLenelIntrusionArea
		{
			add
			{
				GCore_Action_LenelIntrusionAreaEventHandler onLenelIntrusionAreaEventHandler = this._OnLenelIntrusionArea;
				GCore_Action_LenelIntrusionAreaEventHandler onLenelIntrusionAreaEventHandler2;
				do
				{
					onLenelIntrusionAreaEventHandler2 = onLenelIntrusionAreaEventHandler;
					// A subscriber added during another thread's raise is not seen by that raise,
					// since the raise already holds the earlier immutable list. It is called from
					// the next raise on.
					onLenelIntrusionAreaEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionAreaEventHandler>(ref this._OnLenelIntrusionArea, (GCore_Action_LenelIntrusionAreaEventHandler)Delegate.Combine(onLenelIntrusionAreaEventHandler2, value), onLenelIntrusionAreaEventHandler);
				}
				while (onLenelIntrusionAreaEventHandler != onLenelIntrusionAreaEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionAreaEventHandler onLenelIntrusionAreaEventHandler = this._OnLenelIntrusionArea;
				GCore_Action_LenelIntrusionAreaEventHandler onLenelIntrusionAreaEventHandler2;
				do
				{
					onLenelIntrusionAreaEventHandler2 = onLenelIntrusionAreaEventHandler;
					// The remove path and the add path race against each other through the same
					// field. Whichever swap lands second retries, building on the other's result.
					onLenelIntrusionAreaEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionAreaEventHandler>(ref this._OnLenelIntrusionArea, (GCore_Action_LenelIntrusionAreaEventHandler)Delegate.Remove(onLenelIntrusionAreaEventHandler2, value), onLenelIntrusionAreaEventHandler);
				}
				while (onLenelIntrusionAreaEventHandler != onLenelIntrusionAreaEventHandler2);
			}
		}

		/// <summary>
		/// Raising with no subscriber does nothing.
		/// </summary>
		public void raise_OnLenelIntrusionArea(object sender, GCore_Action_LenelIntrusionAreaEventArgs e)
		{
			// sender and e are forwarded without checks, so a null e reaches each handler as null.
			this._OnLenelIntrusionArea?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelIntrusionAreaResponse is the backing list for this event, and null means nobody
		/// is listening.
		/// </summary>
		public event GCore_Action_LenelIntrusionAreaResponseEventHandler OnLenelIntrusionAreaResponse
		{
			add
			{
				GCore_Action_LenelIntrusionAreaResponseEventHandler onLenelIntrusionAreaResponseEventHandler = this._OnLenelIntrusionAreaResponse;
				GCore_Action_LenelIntrusionAreaResponseEventHandler onLenelIntrusionAreaResponseEventHandler2;
				do
				{
					onLenelIntrusionAreaResponseEventHandler2 = onLenelIntrusionAreaResponseEventHandler;
					// The swap compares the field to the snapshot by reference. A newer list built
					// by another thread never matches, even if it holds the same handlers.
					onLenelIntrusionAreaResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionAreaResponseEventHandler>(ref this._OnLenelIntrusionAreaResponse, (GCore_Action_LenelIntrusionAreaResponseEventHandler)Delegate.Combine(onLenelIntrusionAreaResponseEventHandler2, value), onLenelIntrusionAreaResponseEventHandler);
				}
				while (onLenelIntrusionAreaResponseEventHandler != onLenelIntrusionAreaResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionAreaResponseEventHandler onLenelIntrusionAreaResponseEventHandler = this._OnLenelIntrusionAreaResponse;
				GCore_Action_LenelIntrusionAreaResponseEventHandler onLenelIntrusionAreaResponseEventHandler2;
				do
				{
					onLenelIntrusionAreaResponseEventHandler2 = onLenelIntrusionAreaResponseEventHandler;
					// Delegate.Remove also accepts a multicast value. It removes that exact run of
					// handlers only where they appear consecutively and in the same order in the
					// list.
					onLenelIntrusionAreaResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionAreaResponseEventHandler>(ref this._OnLenelIntrusionAreaResponse, (GCore_Action_LenelIntrusionAreaResponseEventHandler)Delegate.Remove(onLenelIntrusionAreaResponseEventHandler2, value), onLenelIntrusionAreaResponseEventHandler);
				}
				while (onLenelIntrusionAreaResponseEventHandler != onLenelIntrusionAreaResponseEventHandler2);
			}
		}

		/// <summary>
		/// Runs the OnLenelIntrusionAreaResponse handlers one by one on the caller's thread, in
		/// subscription order.
		/// </summary>
		public void raise_OnLenelIntrusionAreaResponse(object sender, GCore_Action_LenelIntrusionAreaResponseEventArgs e)
		{
			// If a handler throws, the handlers after it are skipped, and the exception reaches
			// the code that called this method.
			this._OnLenelIntrusionAreaResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers for this event sit in _OnLenelIntrusionDoor and are changed through the
		/// lock-free accessors below.
		/// </summary>
		public event GCore_Action_LenelIntrusionDoorEventHandler OnLenelIntrusionDoor
		{
			add
			{
				GCore_Action_LenelIntrusionDoorEventHandler onLenelIntrusionDoorEventHandler = this._OnLenelIntrusionDoor;
				GCore_Action_LenelIntrusionDoorEventHandler onLenelIntrusionDoorEventHandler2;
				do
				{
					onLenelIntrusionDoorEventHandler2 = onLenelIntrusionDoorEventHandler;
					// The retry compares the value returned by CompareExchange with the snapshot.
					// A mismatch means the field was written by someone else, so the combined list
					// just built is discarded.
					onLenelIntrusionDoorEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionDoorEventHandler>(ref this._OnLenelIntrusionDoor, (GCore_Action_LenelIntrusionDoorEventHandler)Delegate.Combine(onLenelIntrusionDoorEventHandler2, value), onLenelIntrusionDoorEventHandler);
				}
				while (onLenelIntrusionDoorEventHandler != onLenelIntrusionDoorEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionDoorEventHandler onLenelIntrusionDoorEventHandler = this._OnLenelIntrusionDoor;
				GCore_Action_LenelIntrusionDoorEventHandler onLenelIntrusionDoorEventHandler2;
				do
				{
					onLenelIntrusionDoorEventHandler2 = onLenelIntrusionDoorEventHandler;
					// For example, the field holds A+B and this thread removes A, but meanwhile
					// another thread adds C, making A+B+C. The swap fails and returns A+B+C, and
					// the next pass stores B+C.
					onLenelIntrusionDoorEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionDoorEventHandler>(ref this._OnLenelIntrusionDoor, (GCore_Action_LenelIntrusionDoorEventHandler)Delegate.Remove(onLenelIntrusionDoorEventHandler2, value), onLenelIntrusionDoorEventHandler);
				}
				while (onLenelIntrusionDoorEventHandler != onLenelIntrusionDoorEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber this does nothing.
		/// </summary>
		public void raise_OnLenelIntrusionDoor(object sender, GCore_Action_LenelIntrusionDoorEventArgs e)
		{
			// The snapshot this call invokes is complete, so handlers never see a list that is
			// only half updated by a concurrent subscribe.
			this._OnLenelIntrusionDoor?.Invoke(sender, e);
		}

		/// <summary>
		/// Subscriptions for this event are held in _OnLenelIntrusionDoorResponse.
		/// </summary>
		public event GCore_Action_LenelIntrusionDoorResponseEventHandler OnLenelIntrusionDoorResponse
		{
			add
			{
				GCore_Action_LenelIntrusionDoorResponseEventHandler onLenelIntrusionDoorResponseEventHandler = this._OnLenelIntrusionDoorResponse;
				GCore_Action_LenelIntrusionDoorResponseEventHandler onLenelIntrusionDoorResponseEventHandler2;
				do
				{
					onLenelIntrusionDoorResponseEventHandler2 = onLenelIntrusionDoorResponseEventHandler;
					// Combining never reorders existing handlers. Each new handler goes to the
					// end, so handlers are raised in the order they were subscribed.
					onLenelIntrusionDoorResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionDoorResponseEventHandler>(ref this._OnLenelIntrusionDoorResponse, (GCore_Action_LenelIntrusionDoorResponseEventHandler)Delegate.Combine(onLenelIntrusionDoorResponseEventHandler2, value), onLenelIntrusionDoorResponseEventHandler);
				}
				while (onLenelIntrusionDoorResponseEventHandler != onLenelIntrusionDoorResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionDoorResponseEventHandler onLenelIntrusionDoorResponseEventHandler = this._OnLenelIntrusionDoorResponse;
				GCore_Action_LenelIntrusionDoorResponseEventHandler onLenelIntrusionDoorResponseEventHandler2;
				do
				{
					onLenelIntrusionDoorResponseEventHandler2 = onLenelIntrusionDoorResponseEventHandler;
					// Unsubscribing a handler that was never added leaves the list as it was and
					// raises no error.
					onLenelIntrusionDoorResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionDoorResponseEventHandler>(ref this._OnLenelIntrusionDoorResponse, (GCore_Action_LenelIntrusionDoorResponseEventHandler)Delegate.Remove(onLenelIntrusionDoorResponseEventHandler2, value), onLenelIntrusionDoorResponseEventHandler);
				}
				while (onLenelIntrusionDoorResponseEventHandler != onLenelIntrusionDoorResponseEventHandler2);
			}
		}

		/// <summary>
		/// Invokes all OnLenelIntrusionDoorResponse handlers synchronously. The method returns
		/// after the last one finishes, or as soon as one of them throws.
		/// </summary>
		public void raise_OnLenelIntrusionDoorResponse(object sender, GCore_Action_LenelIntrusionDoorResponseEventArgs e)
		{
			// The field is read once here. Later changes to it by other threads do not affect the
			// handlers already chosen for this raise.
			this._OnLenelIntrusionDoorResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelIntrusionZone holds the handlers. As with the other events, only these accessors
		/// change it, and they do so atomically.
		/// </summary>
		public event GCore_Action_LenelIntrusionZoneEventHandler OnLenelIntrusionZone
		{
			add
			{
				GCore_Action_LenelIntrusionZoneEventHandler onLenelIntrusionZoneEventHandler = this._OnLenelIntrusionZone;
				GCore_Action_LenelIntrusionZoneEventHandler onLenelIntrusionZoneEventHandler2;
				do
				{
					onLenelIntrusionZoneEventHandler2 = onLenelIntrusionZoneEventHandler;
					// If the field still held the snapshot, this call is the one that publishes
					// the new list. Otherwise it returns the newer list for the next attempt.
					onLenelIntrusionZoneEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneEventHandler>(ref this._OnLenelIntrusionZone, (GCore_Action_LenelIntrusionZoneEventHandler)Delegate.Combine(onLenelIntrusionZoneEventHandler2, value), onLenelIntrusionZoneEventHandler);
				}
				while (onLenelIntrusionZoneEventHandler != onLenelIntrusionZoneEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionZoneEventHandler onLenelIntrusionZoneEventHandler = this._OnLenelIntrusionZone;
				GCore_Action_LenelIntrusionZoneEventHandler onLenelIntrusionZoneEventHandler2;
				do
				{
					onLenelIntrusionZoneEventHandler2 = onLenelIntrusionZoneEventHandler;
					// Delegate.Remove walks the list from the end, so when a handler appears
					// twice, the later copy is the one taken out.
					onLenelIntrusionZoneEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneEventHandler>(ref this._OnLenelIntrusionZone, (GCore_Action_LenelIntrusionZoneEventHandler)Delegate.Remove(onLenelIntrusionZoneEventHandler2, value), onLenelIntrusionZoneEventHandler);
				}
				while (onLenelIntrusionZoneEventHandler != onLenelIntrusionZoneEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelIntrusionZone(object sender, GCore_Action_LenelIntrusionZoneEventArgs e)
		{
			// The same e instance goes to every handler in turn. Nothing here copies it per
			// handler.
			this._OnLenelIntrusionZone?.Invoke(sender, e);
		}

		/// <summary>
		/// The handler list for this event is _OnLenelIntrusionZoneOutput, and it is read by
		/// raise_OnLenelIntrusionZoneOutput.
		/// </summary>
		public event GCore_Action_LenelIntrusionZoneOutputEventHandler OnLenelIntrusionZoneOutput
		{
			add
			{
				GCore_Action_LenelIntrusionZoneOutputEventHandler onLenelIntrusionZoneOutputEventHandler = this._OnLenelIntrusionZoneOutput;
				GCore_Action_LenelIntrusionZoneOutputEventHandler onLenelIntrusionZoneOutputEventHandler2;
				do
				{
					onLenelIntrusionZoneOutputEventHandler2 = onLenelIntrusionZoneOutputEventHandler;
					// Lock-free publishing means a subscriber never blocks on a thread that is
					// raising this event. It also never blocks on another thread that is
					// subscribing.
					onLenelIntrusionZoneOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneOutputEventHandler>(ref this._OnLenelIntrusionZoneOutput, (GCore_Action_LenelIntrusionZoneOutputEventHandler)Delegate.Combine(onLenelIntrusionZoneOutputEventHandler2, value), onLenelIntrusionZoneOutputEventHandler);
				}
				while (onLenelIntrusionZoneOutputEventHandler != onLenelIntrusionZoneOutputEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionZoneOutputEventHandler onLenelIntrusionZoneOutputEventHandler = this._OnLenelIntrusionZoneOutput;
				GCore_Action_LenelIntrusionZoneOutputEventHandler onLenelIntrusionZoneOutputEventHandler2;
				do
				{
					onLenelIntrusionZoneOutputEventHandler2 = onLenelIntrusionZoneOutputEventHandler;
					// Each remove builds a new list without the handler and leaves the old list
					// intact. A raise in progress keeps calling the old list to its end.
					onLenelIntrusionZoneOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneOutputEventHandler>(ref this._OnLenelIntrusionZoneOutput, (GCore_Action_LenelIntrusionZoneOutputEventHandler)Delegate.Remove(onLenelIntrusionZoneOutputEventHandler2, value), onLenelIntrusionZoneOutputEventHandler);
				}
				while (onLenelIntrusionZoneOutputEventHandler != onLenelIntrusionZoneOutputEventHandler2);
			}
		}

		/// <summary>
		/// This is a synchronous raise; with no handler attached it does nothing.
		/// </summary>
		public void raise_OnLenelIntrusionZoneOutput(object sender, GCore_Action_LenelIntrusionZoneOutputEventArgs e)
		{
			// Because the handlers run on the caller's thread, they run with whatever context that
			// thread has.
			this._OnLenelIntrusionZoneOutput?.Invoke(sender, e);
		}

		/// <summary>
		/// Stores handlers in _OnLenelIntrusionZoneOutputResponse and changes them only by
		/// compare-and-swap.
		/// </summary>
		public event GCore_Action_LenelIntrusionZoneOutputResponseEventHandler OnLenelIntrusionZoneOutputResponse
		{
			add
			{
				GCore_Action_LenelIntrusionZoneOutputResponseEventHandler onLenelIntrusionZoneOutputResponseEventHandler = this._OnLenelIntrusionZoneOutputResponse;
				GCore_Action_LenelIntrusionZoneOutputResponseEventHandler onLenelIntrusionZoneOutputResponseEventHandler2;
				do
				{
					onLenelIntrusionZoneOutputResponseEventHandler2 = onLenelIntrusionZoneOutputResponseEventHandler;
					// The loop exits once the value CompareExchange returns equals the expected
					// snapshot, which is the signal that this attempt's list was stored.
					onLenelIntrusionZoneOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneOutputResponseEventHandler>(ref this._OnLenelIntrusionZoneOutputResponse, (GCore_Action_LenelIntrusionZoneOutputResponseEventHandler)Delegate.Combine(onLenelIntrusionZoneOutputResponseEventHandler2, value), onLenelIntrusionZoneOutputResponseEventHandler);
				}
				while (onLenelIntrusionZoneOutputResponseEventHandler != onLenelIntrusionZoneOutputResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionZoneOutputResponseEventHandler onLenelIntrusionZoneOutputResponseEventHandler = this._OnLenelIntrusionZoneOutputResponse;
				GCore_Action_LenelIntrusionZoneOutputResponseEventHandler onLenelIntrusionZoneOutputResponseEventHandler2;
				do
				{
					onLenelIntrusionZoneOutputResponseEventHandler2 = onLenelIntrusionZoneOutputResponseEventHandler;
					// For example, removing the single handler H from a field holding H produces
					// null, and the swap stores null. A later raise then skips the call entirely.
					onLenelIntrusionZoneOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneOutputResponseEventHandler>(ref this._OnLenelIntrusionZoneOutputResponse, (GCore_Action_LenelIntrusionZoneOutputResponseEventHandler)Delegate.Remove(onLenelIntrusionZoneOutputResponseEventHandler2, value), onLenelIntrusionZoneOutputResponseEventHandler);
				}
				while (onLenelIntrusionZoneOutputResponseEventHandler != onLenelIntrusionZoneOutputResponseEventHandler2);
			}
		}

		/// <summary>
		/// Raises OnLenelIntrusionZoneOutputResponse by calling each subscribed handler in turn
		/// with the given sender and arguments.
		/// </summary>
		public void raise_OnLenelIntrusionZoneOutputResponse(object sender, GCore_Action_LenelIntrusionZoneOutputResponseEventArgs e)
		{
			// With no subscribers, the ?. makes this a no-op, so the arguments are never
			// inspected.
			this._OnLenelIntrusionZoneOutputResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelIntrusionZoneResponse is the shared list behind this event.
		/// </summary>
		public event GCore_Action_LenelIntrusionZoneResponseEventHandler OnLenelIntrusionZoneResponse
		{
			add
			{
				GCore_Action_LenelIntrusionZoneResponseEventHandler onLenelIntrusionZoneResponseEventHandler = this._OnLenelIntrusionZoneResponse;
				GCore_Action_LenelIntrusionZoneResponseEventHandler onLenelIntrusionZoneResponseEventHandler2;
				do
				{
					onLenelIntrusionZoneResponseEventHandler2 = onLenelIntrusionZoneResponseEventHandler;
					// The retry needs no lock because delegate lists are immutable values.
					// Replacing the reference in one atomic step is the whole update.
					onLenelIntrusionZoneResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneResponseEventHandler>(ref this._OnLenelIntrusionZoneResponse, (GCore_Action_LenelIntrusionZoneResponseEventHandler)Delegate.Combine(onLenelIntrusionZoneResponseEventHandler2, value), onLenelIntrusionZoneResponseEventHandler);
				}
				while (onLenelIntrusionZoneResponseEventHandler != onLenelIntrusionZoneResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelIntrusionZoneResponseEventHandler onLenelIntrusionZoneResponseEventHandler = this._OnLenelIntrusionZoneResponse;
				GCore_Action_LenelIntrusionZoneResponseEventHandler onLenelIntrusionZoneResponseEventHandler2;
				do
				{
					onLenelIntrusionZoneResponseEventHandler2 = onLenelIntrusionZoneResponseEventHandler;
					// This removal does not depend on any raise running at the same time, because
					// raises only read the field.
					onLenelIntrusionZoneResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelIntrusionZoneResponseEventHandler>(ref this._OnLenelIntrusionZoneResponse, (GCore_Action_LenelIntrusionZoneResponseEventHandler)Delegate.Remove(onLenelIntrusionZoneResponseEventHandler2, value), onLenelIntrusionZoneResponseEventHandler);
				}
				while (onLenelIntrusionZoneResponseEventHandler != onLenelIntrusionZoneResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber this does nothing.
		/// </summary>
		public void raise_OnLenelIntrusionZoneResponse(object sender, GCore_Action_LenelIntrusionZoneResponseEventArgs e)
		{
			// Any number of handlers can run here, one after another. The order is the order in
			// which they were added.
			this._OnLenelIntrusionZoneResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers for this event are kept in _OnLenelOffBoardRelayOutput.
		/// </summary>
		public event GCore_Action_LenelOffBoardRelayOutputEventHandler OnLenelOffBoardRelayOutput
		{
			add
			{
				GCore_Action_LenelOffBoardRelayOutputEventHandler onLenelOffBoardRelayOutputEventHandler = this._OnLenelOffBoardRelayOutput;
				GCore_Action_LenelOffBoardRelayOutputEventHandler onLenelOffBoardRelayOutputEventHandler2;
				do
				{
					onLenelOffBoardRelayOutputEventHandler2 = onLenelOffBoardRelayOutputEventHandler;
					// Adding a handler that is already subscribed is not rejected. The list simply
					// grows, and that handler runs once per copy.
					onLenelOffBoardRelayOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOffBoardRelayOutputEventHandler>(ref this._OnLenelOffBoardRelayOutput, (GCore_Action_LenelOffBoardRelayOutputEventHandler)Delegate.Combine(onLenelOffBoardRelayOutputEventHandler2, value), onLenelOffBoardRelayOutputEventHandler);
				}
				while (onLenelOffBoardRelayOutputEventHandler != onLenelOffBoardRelayOutputEventHandler2);
			}
			remove
			{
				GCore_Action_LenelOffBoardRelayOutputEventHandler onLenelOffBoardRelayOutputEventHandler = this._OnLenelOffBoardRelayOutput;
				GCore_Action_LenelOffBoardRelayOutputEventHandler onLenelOffBoardRelayOutputEventHandler2;
				do
				{
					onLenelOffBoardRelayOutputEventHandler2 = onLenelOffBoardRelayOutputEventHandler;
					// For example, with copies A,A in the list, one remove leaves a single A. That
					// handler keeps receiving raises until it is removed again.
					onLenelOffBoardRelayOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOffBoardRelayOutputEventHandler>(ref this._OnLenelOffBoardRelayOutput, (GCore_Action_LenelOffBoardRelayOutputEventHandler)Delegate.Remove(onLenelOffBoardRelayOutputEventHandler2, value), onLenelOffBoardRelayOutputEventHandler);
				}
				while (onLenelOffBoardRelayOutputEventHandler != onLenelOffBoardRelayOutputEventHandler2);
			}
		}

		/// <summary>
		/// Invokes the OnLenelOffBoardRelayOutput handlers synchronously, in subscription order,
		/// with the supplied sender and arguments.
		/// </summary>
		public void raise_OnLenelOffBoardRelayOutput(object sender, GCore_Action_LenelOffBoardRelayOutputEventArgs e)
		{
			// A null field means no subscriber, and in that case the ?. skips the invocation.
			this._OnLenelOffBoardRelayOutput?.Invoke(sender, e);
		}

		/// <summary>
		/// The event's subscribers are stored in _OnLenelOffBoardRelayOutputResponse and are
		/// swapped in atomically.
		/// </summary>
		public event GCore_Action_LenelOffBoardRelayOutputResponseEventHandler OnLenelOffBoardRelayOutputResponse
		{
			add
			{
				GCore_Action_LenelOffBoardRelayOutputResponseEventHandler onLenelOffBoardRelayOutputResponseEventHandler = this._OnLenelOffBoardRelayOutputResponse;
				GCore_Action_LenelOffBoardRelayOutputResponseEventHandler onLenelOffBoardRelayOutputResponseEventHandler2;
				do
				{
					onLenelOffBoardRelayOutputResponseEventHandler2 = onLenelOffBoardRelayOutputResponseEventHandler;
					// When the field changes between the read and the swap, the swap fails without
					// storing anything. The next pass combines with the list that another thread
					// has just stored.
					onLenelOffBoardRelayOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOffBoardRelayOutputResponseEventHandler>(ref this._OnLenelOffBoardRelayOutputResponse, (GCore_Action_LenelOffBoardRelayOutputResponseEventHandler)Delegate.Combine(onLenelOffBoardRelayOutputResponseEventHandler2, value), onLenelOffBoardRelayOutputResponseEventHandler);
				}
				while (onLenelOffBoardRelayOutputResponseEventHandler != onLenelOffBoardRelayOutputResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelOffBoardRelayOutputResponseEventHandler onLenelOffBoardRelayOutputResponseEventHandler = this._OnLenelOffBoardRelayOutputResponse;
				GCore_Action_LenelOffBoardRelayOutputResponseEventHandler onLenelOffBoardRelayOutputResponseEventHandler2;
				do
				{
					onLenelOffBoardRelayOutputResponseEventHandler2 = onLenelOffBoardRelayOutputResponseEventHandler;
					// The remove loop ends after a pass in which the field still held the expected
					// snapshot. At that point the new list is the one stored.
					onLenelOffBoardRelayOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOffBoardRelayOutputResponseEventHandler>(ref this._OnLenelOffBoardRelayOutputResponse, (GCore_Action_LenelOffBoardRelayOutputResponseEventHandler)Delegate.Remove(onLenelOffBoardRelayOutputResponseEventHandler2, value), onLenelOffBoardRelayOutputResponseEventHandler);
				}
				while (onLenelOffBoardRelayOutputResponseEventHandler != onLenelOffBoardRelayOutputResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelOffBoardRelayOutputResponse(object sender, GCore_Action_LenelOffBoardRelayOutputResponseEventArgs e)
		{
			// The snapshot read here is used for the whole invocation.
			this._OnLenelOffBoardRelayOutputResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// Subscribers to this event are held in _OnLenelOnBoardRelayOutput.
		/// </summary>
		public event GCore_Action_LenelOnBoardRelayOutputEventHandler OnLenelOnBoardRelayOutput
		{
			add
			{
				GCore_Action_LenelOnBoardRelayOutputEventHandler onLenelOnBoardRelayOutputEventHandler = this._OnLenelOnBoardRelayOutput;
				GCore_Action_LenelOnBoardRelayOutputEventHandler onLenelOnBoardRelayOutputEventHandler2;
				do
				{
					onLenelOnBoardRelayOutputEventHandler2 = onLenelOnBoardRelayOutputEventHandler;
					// Combining into an empty field gives a single-handler delegate, and later
					// adds extend that list one handler at a time.
					onLenelOnBoardRelayOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOnBoardRelayOutputEventHandler>(ref this._OnLenelOnBoardRelayOutput, (GCore_Action_LenelOnBoardRelayOutputEventHandler)Delegate.Combine(onLenelOnBoardRelayOutputEventHandler2, value), onLenelOnBoardRelayOutputEventHandler);
				}
				while (onLenelOnBoardRelayOutputEventHandler != onLenelOnBoardRelayOutputEventHandler2);
			}
			remove
			{
				GCore_Action_LenelOnBoardRelayOutputEventHandler onLenelOnBoardRelayOutputEventHandler = this._OnLenelOnBoardRelayOutput;
				GCore_Action_LenelOnBoardRelayOutputEventHandler onLenelOnBoardRelayOutputEventHandler2;
				do
				{
					onLenelOnBoardRelayOutputEventHandler2 = onLenelOnBoardRelayOutputEventHandler;
					// When value is null, Delegate.Remove returns the list unchanged, so
					// unsubscribing null changes nothing.
					onLenelOnBoardRelayOutputEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOnBoardRelayOutputEventHandler>(ref this._OnLenelOnBoardRelayOutput, (GCore_Action_LenelOnBoardRelayOutputEventHandler)Delegate.Remove(onLenelOnBoardRelayOutputEventHandler2, value), onLenelOnBoardRelayOutputEventHandler);
				}
				while (onLenelOnBoardRelayOutputEventHandler != onLenelOnBoardRelayOutputEventHandler2);
			}
		}

		/// <summary>
		/// Calls every OnLenelOnBoardRelayOutput handler in order on the calling thread. The method
		/// returns when they have all completed.
		/// </summary>
		public void raise_OnLenelOnBoardRelayOutput(object sender, GCore_Action_LenelOnBoardRelayOutputEventArgs e)
		{
			// The field is read once, so the list invoked is the one current at this moment, even
			// if another thread changes the subscriptions right after.
			this._OnLenelOnBoardRelayOutput?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelOnBoardRelayOutputResponse backs this event and is written only by the swap
		/// loops below.
		/// </summary>
		public event GCore_Action_LenelOnBoardRelayOutputResponseEventHandler OnLenelOnBoardRelayOutputResponse
		{
			add
			{
				GCore_Action_LenelOnBoardRelayOutputResponseEventHandler onLenelOnBoardRelayOutputResponseEventHandler = this._OnLenelOnBoardRelayOutputResponse;
				GCore_Action_LenelOnBoardRelayOutputResponseEventHandler onLenelOnBoardRelayOutputResponseEventHandler2;
				do
				{
					onLenelOnBoardRelayOutputResponseEventHandler2 = onLenelOnBoardRelayOutputResponseEventHandler;
					// For example, the list is A and this thread adds B while another removes A.
					// If the remove lands first, the field is null, the swap here fails, and the
					// retry stores just B.
					onLenelOnBoardRelayOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOnBoardRelayOutputResponseEventHandler>(ref this._OnLenelOnBoardRelayOutputResponse, (GCore_Action_LenelOnBoardRelayOutputResponseEventHandler)Delegate.Combine(onLenelOnBoardRelayOutputResponseEventHandler2, value), onLenelOnBoardRelayOutputResponseEventHandler);
				}
				while (onLenelOnBoardRelayOutputResponseEventHandler != onLenelOnBoardRelayOutputResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelOnBoardRelayOutputResponseEventHandler onLenelOnBoardRelayOutputResponseEventHandler = this._OnLenelOnBoardRelayOutputResponse;
				GCore_Action_LenelOnBoardRelayOutputResponseEventHandler onLenelOnBoardRelayOutputResponseEventHandler2;
				do
				{
					onLenelOnBoardRelayOutputResponseEventHandler2 = onLenelOnBoardRelayOutputResponseEventHandler;
					// A removed handler can still be called once more by a raise that had already
					// read the older list before this swap.
					onLenelOnBoardRelayOutputResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelOnBoardRelayOutputResponseEventHandler>(ref this._OnLenelOnBoardRelayOutputResponse, (GCore_Action_LenelOnBoardRelayOutputResponseEventHandler)Delegate.Remove(onLenelOnBoardRelayOutputResponseEventHandler2, value), onLenelOnBoardRelayOutputResponseEventHandler);
				}
				while (onLenelOnBoardRelayOutputResponseEventHandler != onLenelOnBoardRelayOutputResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber this does nothing.
		/// </summary>
		public void raise_OnLenelOnBoardRelayOutputResponse(object sender, GCore_Action_LenelOnBoardRelayOutputResponseEventArgs e)
		{
			// Only handlers present in the list when the field is read take part in this raise.
			this._OnLenelOnBoardRelayOutputResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers for this event are kept in _OnLenelRawData, using the same atomic add and
		/// remove as the rest of the class.
		/// </summary>
		public event GCore_Action_LenelRawDataEventHandler OnLenelRawData
		{
			add
			{
				GCore_Action_LenelRawDataEventHandler onLenelRawDataEventHandler = this._OnLenelRawData;
				GCore_Action_LenelRawDataEventHandler onLenelRawDataEventHandler2;
				do
				{
					onLenelRawDataEventHandler2 = onLenelRawDataEventHandler;
					// The combined result is cast to this event's delegate type so that it can be
					// stored in the typed field.
					onLenelRawDataEventHandler = Interlocked.CompareExchange<GCore_Action_LenelRawDataEventHandler>(ref this._OnLenelRawData, (GCore_Action_LenelRawDataEventHandler)Delegate.Combine(onLenelRawDataEventHandler2, value), onLenelRawDataEventHandler);
				}
				while (onLenelRawDataEventHandler != onLenelRawDataEventHandler2);
			}
			remove
			{
				GCore_Action_LenelRawDataEventHandler onLenelRawDataEventHandler = this._OnLenelRawData;
				GCore_Action_LenelRawDataEventHandler onLenelRawDataEventHandler2;
				do
				{
					onLenelRawDataEventHandler2 = onLenelRawDataEventHandler;
					// For example, the list is A,B,C and this thread removes C while another adds
					// D. After the retry the field holds A,B,D.
					onLenelRawDataEventHandler = Interlocked.CompareExchange<GCore_Action_LenelRawDataEventHandler>(ref this._OnLenelRawData, (GCore_Action_LenelRawDataEventHandler)Delegate.Remove(onLenelRawDataEventHandler2, value), onLenelRawDataEventHandler);
				}
				while (onLenelRawDataEventHandler != onLenelRawDataEventHandler2);
			}
		}

		/// <summary>
		/// Passes sender and e unchanged to each OnLenelRawData handler in subscription order. All
		/// of them run on the caller's thread.
		/// </summary>
		public void raise_OnLenelRawData(object sender, GCore_Action_LenelRawDataEventArgs e)
		{
			// When nobody is subscribed the field is null, and the raise returns without doing
			// anything.
			this._OnLenelRawData?.Invoke(sender, e);
		}

		/// <summary>
		/// The event's subscribers live in _OnLenelReader.
		/// </summary>
		public event GCore_Action_LenelReaderEventHandler OnLenelReader
		{
			add
			{
				GCore_Action_LenelReaderEventHandler onLenelReaderEventHandler = this._OnLenelReader;
				GCore_Action_LenelReaderEventHandler onLenelReaderEventHandler2;
				do
				{
					onLenelReaderEventHandler2 = onLenelReaderEventHandler;
					// A failed swap does not throw. It only means another thread got there first,
					// and the loop tries again with the returned value.
					onLenelReaderEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderEventHandler>(ref this._OnLenelReader, (GCore_Action_LenelReaderEventHandler)Delegate.Combine(onLenelReaderEventHandler2, value), onLenelReaderEventHandler);
				}
				while (onLenelReaderEventHandler != onLenelReaderEventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderEventHandler onLenelReaderEventHandler = this._OnLenelReader;
				GCore_Action_LenelReaderEventHandler onLenelReaderEventHandler2;
				do
				{
					onLenelReaderEventHandler2 = onLenelReaderEventHandler;
					// A handler subscribed several times is removed one copy per call, starting
					// from the end of the list.
					onLenelReaderEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderEventHandler>(ref this._OnLenelReader, (GCore_Action_LenelReaderEventHandler)Delegate.Remove(onLenelReaderEventHandler2, value), onLenelReaderEventHandler);
				}
				while (onLenelReaderEventHandler != onLenelReaderEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelReader(object sender, GCore_Action_LenelReaderEventArgs e)
		{
			// Exceptions from the handlers are not caught here, so the caller sees the first one
			// that is thrown.
			this._OnLenelReader?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelReaderInput1 stores the handlers, and they are managed with the same
		/// compare-and-swap accessors as the other events here.
		/// </summary>
		public event GCore_Action_LenelReaderInput1EventHandler OnLenelReaderInput1
		{
			add
			{
				GCore_Action_LenelReaderInput1EventHandler onLenelReaderInput1EventHandler = this._OnLenelReaderInput1;
				GCore_Action_LenelReaderInput1EventHandler onLenelReaderInput1EventHandler2;
				do
				{
					onLenelReaderInput1EventHandler2 = onLenelReaderInput1EventHandler;
					// For example, two threads both add the same handler H to an empty field. The
					// retry ensures both adds land, so the field ends as H,H and each raise calls
					// H twice.
					onLenelReaderInput1EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput1EventHandler>(ref this._OnLenelReaderInput1, (GCore_Action_LenelReaderInput1EventHandler)Delegate.Combine(onLenelReaderInput1EventHandler2, value), onLenelReaderInput1EventHandler);
				}
				while (onLenelReaderInput1EventHandler != onLenelReaderInput1EventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderInput1EventHandler onLenelReaderInput1EventHandler = this._OnLenelReaderInput1;
				GCore_Action_LenelReaderInput1EventHandler onLenelReaderInput1EventHandler2;
				do
				{
					onLenelReaderInput1EventHandler2 = onLenelReaderInput1EventHandler;
					// The remove swap uses the same field as the add swap, so interleaved adds and
					// removes on this event are applied one at a time.
					onLenelReaderInput1EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput1EventHandler>(ref this._OnLenelReaderInput1, (GCore_Action_LenelReaderInput1EventHandler)Delegate.Remove(onLenelReaderInput1EventHandler2, value), onLenelReaderInput1EventHandler);
				}
				while (onLenelReaderInput1EventHandler != onLenelReaderInput1EventHandler2);
			}
		}

		/// <summary>
		/// Invokes each OnLenelReaderInput1 handler in turn on the caller's thread. The method
		/// returns only after the last handler returns.
		/// </summary>
		public void raise_OnLenelReaderInput1(object sender, GCore_Action_LenelReaderInput1EventArgs e)
		{
			// The single read through ?. means that a concurrent remove of the last handler cannot
			// cause a null call here.
			this._OnLenelReaderInput1?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers for this event are held in _OnLenelReaderInput1Response.
		/// </summary>
		public event GCore_Action_LenelReaderInput1ResponseEventHandler OnLenelReaderInput1Response
		{
			add
			{
				GCore_Action_LenelReaderInput1ResponseEventHandler onLenelReaderInput1ResponseEventHandler = this._OnLenelReaderInput1Response;
				GCore_Action_LenelReaderInput1ResponseEventHandler onLenelReaderInput1ResponseEventHandler2;
				do
				{
					onLenelReaderInput1ResponseEventHandler2 = onLenelReaderInput1ResponseEventHandler;
					// The new list is published only if the field is still the exact list instance
					// this pass started from.
					onLenelReaderInput1ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput1ResponseEventHandler>(ref this._OnLenelReaderInput1Response, (GCore_Action_LenelReaderInput1ResponseEventHandler)Delegate.Combine(onLenelReaderInput1ResponseEventHandler2, value), onLenelReaderInput1ResponseEventHandler);
				}
				while (onLenelReaderInput1ResponseEventHandler != onLenelReaderInput1ResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderInput1ResponseEventHandler onLenelReaderInput1ResponseEventHandler = this._OnLenelReaderInput1Response;
				GCore_Action_LenelReaderInput1ResponseEventHandler onLenelReaderInput1ResponseEventHandler2;
				do
				{
					onLenelReaderInput1ResponseEventHandler2 = onLenelReaderInput1ResponseEventHandler;
					// Delegate.Remove compares handlers by value, so the handler passed in does
					// not have to be the same instance that was added.
					onLenelReaderInput1ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput1ResponseEventHandler>(ref this._OnLenelReaderInput1Response, (GCore_Action_LenelReaderInput1ResponseEventHandler)Delegate.Remove(onLenelReaderInput1ResponseEventHandler2, value), onLenelReaderInput1ResponseEventHandler);
				}
				while (onLenelReaderInput1ResponseEventHandler != onLenelReaderInput1ResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber this does nothing.
		/// </summary>
		public void raise_OnLenelReaderInput1Response(object sender, GCore_Action_LenelReaderInput1ResponseEventArgs e)
		{
			// Handlers run in subscription order with the supplied arguments.
			this._OnLenelReaderInput1Response?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelReaderInput2 stores this event's subscribers.
		/// </summary>
		public event GCore_Action_LenelReaderInput2EventHandler OnLenelReaderInput2
		{
			add
			{
				GCore_Action_LenelReaderInput2EventHandler onLenelReaderInput2EventHandler = this._OnLenelReaderInput2;
				GCore_Action_LenelReaderInput2EventHandler onLenelReaderInput2EventHandler2;
				do
				{
					onLenelReaderInput2EventHandler2 = onLenelReaderInput2EventHandler;
					// Contention only adds retries and temporary lists. When the loop ends, this
					// handler has been added exactly once.
					onLenelReaderInput2EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput2EventHandler>(ref this._OnLenelReaderInput2, (GCore_Action_LenelReaderInput2EventHandler)Delegate.Combine(onLenelReaderInput2EventHandler2, value), onLenelReaderInput2EventHandler);
				}
				while (onLenelReaderInput2EventHandler != onLenelReaderInput2EventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderInput2EventHandler onLenelReaderInput2EventHandler = this._OnLenelReaderInput2;
				GCore_Action_LenelReaderInput2EventHandler onLenelReaderInput2EventHandler2;
				do
				{
					onLenelReaderInput2EventHandler2 = onLenelReaderInput2EventHandler;
					// After the swap, a handler removed here is no longer in the list that a later
					// raise reads.
					onLenelReaderInput2EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput2EventHandler>(ref this._OnLenelReaderInput2, (GCore_Action_LenelReaderInput2EventHandler)Delegate.Remove(onLenelReaderInput2EventHandler2, value), onLenelReaderInput2EventHandler);
				}
				while (onLenelReaderInput2EventHandler != onLenelReaderInput2EventHandler2);
			}
		}

		/// <summary>
		/// Runs all OnLenelReaderInput2 handlers synchronously, in subscription order, with the
		/// supplied sender and arguments.
		/// </summary>
		public void raise_OnLenelReaderInput2(object sender, GCore_Action_LenelReaderInput2EventArgs e)
		{
			// No handler is called when the field is null. In that case the arguments go unused.
			this._OnLenelReaderInput2?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelReaderInput2Response holds the subscribers for this event.
		/// </summary>
		public event GCore_Action_LenelReaderInput2ResponseEventHandler OnLenelReaderInput2Response
		{
			add
			{
				GCore_Action_LenelReaderInput2ResponseEventHandler onLenelReaderInput2ResponseEventHandler = this._OnLenelReaderInput2Response;
				GCore_Action_LenelReaderInput2ResponseEventHandler onLenelReaderInput2ResponseEventHandler2;
				do
				{
					onLenelReaderInput2ResponseEventHandler2 = onLenelReaderInput2ResponseEventHandler;
					// Each pass starts over from the latest known list, so the result keeps every
					// add and remove that landed before it.
					onLenelReaderInput2ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput2ResponseEventHandler>(ref this._OnLenelReaderInput2Response, (GCore_Action_LenelReaderInput2ResponseEventHandler)Delegate.Combine(onLenelReaderInput2ResponseEventHandler2, value), onLenelReaderInput2ResponseEventHandler);
				}
				while (onLenelReaderInput2ResponseEventHandler != onLenelReaderInput2ResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderInput2ResponseEventHandler onLenelReaderInput2ResponseEventHandler = this._OnLenelReaderInput2Response;
				GCore_Action_LenelReaderInput2ResponseEventHandler onLenelReaderInput2ResponseEventHandler2;
				do
				{
					onLenelReaderInput2ResponseEventHandler2 = onLenelReaderInput2ResponseEventHandler;
					// A remove from an empty field writes null back over null, which leaves the
					// no-subscriber state in place.
					onLenelReaderInput2ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderInput2ResponseEventHandler>(ref this._OnLenelReaderInput2Response, (GCore_Action_LenelReaderInput2ResponseEventHandler)Delegate.Remove(onLenelReaderInput2ResponseEventHandler2, value), onLenelReaderInput2ResponseEventHandler);
				}
				while (onLenelReaderInput2ResponseEventHandler != onLenelReaderInput2ResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelReaderInput2Response(object sender, GCore_Action_LenelReaderInput2ResponseEventArgs e)
		{
			// Because the handlers are invoked one after another, a later handler can depend on
			// what an earlier one did during the same raise.
			this._OnLenelReaderInput2Response?.Invoke(sender, e);
		}

		/// <summary>
		/// The handlers for this event are stored in _OnLenelReaderOutput1.
		/// </summary>
		public event GCore_Action_LenelReaderOutput1EventHandler OnLenelReaderOutput1
		{
			add
			{
				GCore_Action_LenelReaderOutput1EventHandler onLenelReaderOutput1EventHandler = this._OnLenelReaderOutput1;
				GCore_Action_LenelReaderOutput1EventHandler onLenelReaderOutput1EventHandler2;
				do
				{
					onLenelReaderOutput1EventHandler2 = onLenelReaderOutput1EventHandler;
					// Combining appends the new handler, so a handler added later is always called
					// after those already present.
					onLenelReaderOutput1EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput1EventHandler>(ref this._OnLenelReaderOutput1, (GCore_Action_LenelReaderOutput1EventHandler)Delegate.Combine(onLenelReaderOutput1EventHandler2, value), onLenelReaderOutput1EventHandler);
				}
				while (onLenelReaderOutput1EventHandler != onLenelReaderOutput1EventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderOutput1EventHandler onLenelReaderOutput1EventHandler = this._OnLenelReaderOutput1;
				GCore_Action_LenelReaderOutput1EventHandler onLenelReaderOutput1EventHandler2;
				do
				{
					onLenelReaderOutput1EventHandler2 = onLenelReaderOutput1EventHandler;
					// For example, the list is A,B and this thread removes A while another adds C.
					// The retry leaves B,C.
					onLenelReaderOutput1EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput1EventHandler>(ref this._OnLenelReaderOutput1, (GCore_Action_LenelReaderOutput1EventHandler)Delegate.Remove(onLenelReaderOutput1EventHandler2, value), onLenelReaderOutput1EventHandler);
				}
				while (onLenelReaderOutput1EventHandler != onLenelReaderOutput1EventHandler2);
			}
		}

		/// <summary>
		/// Invokes each OnLenelReaderOutput1 handler in subscription order on the caller's thread.
		/// A throwing handler stops the rest.
		/// </summary>
		public void raise_OnLenelReaderOutput1(object sender, GCore_Action_LenelReaderOutput1EventArgs e)
		{
			// Reads _OnLenelReaderOutput1 once, then calls every handler in that snapshot.
			this._OnLenelReaderOutput1?.Invoke(sender, e);
		}

		/// <summary>
		/// Subscribers to this event are stored in _OnLenelReaderOutput1Response.
		/// </summary>
		public event GCore_Action_LenelReaderOutput1ResponseEventHandler OnLenelReaderOutput1Response
		{
			add
			{
				GCore_Action_LenelReaderOutput1ResponseEventHandler onLenelReaderOutput1ResponseEventHandler = this._OnLenelReaderOutput1Response;
				GCore_Action_LenelReaderOutput1ResponseEventHandler onLenelReaderOutput1ResponseEventHandler2;
				do
				{
					onLenelReaderOutput1ResponseEventHandler2 = onLenelReaderOutput1ResponseEventHandler;
					// When another thread publishes a list between the read and the swap, this
					// pass's combined list is thrown away and rebuilt.
					onLenelReaderOutput1ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput1ResponseEventHandler>(ref this._OnLenelReaderOutput1Response, (GCore_Action_LenelReaderOutput1ResponseEventHandler)Delegate.Combine(onLenelReaderOutput1ResponseEventHandler2, value), onLenelReaderOutput1ResponseEventHandler);
				}
				while (onLenelReaderOutput1ResponseEventHandler != onLenelReaderOutput1ResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderOutput1ResponseEventHandler onLenelReaderOutput1ResponseEventHandler = this._OnLenelReaderOutput1Response;
				GCore_Action_LenelReaderOutput1ResponseEventHandler onLenelReaderOutput1ResponseEventHandler2;
				do
				{
					onLenelReaderOutput1ResponseEventHandler2 = onLenelReaderOutput1ResponseEventHandler;
					// Repeated removals of the same handler take out one copy each, until none is
					// left.
					onLenelReaderOutput1ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput1ResponseEventHandler>(ref this._OnLenelReaderOutput1Response, (GCore_Action_LenelReaderOutput1ResponseEventHandler)Delegate.Remove(onLenelReaderOutput1ResponseEventHandler2, value), onLenelReaderOutput1ResponseEventHandler);
				}
				while (onLenelReaderOutput1ResponseEventHandler != onLenelReaderOutput1ResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber this does nothing.
		/// </summary>
		public void raise_OnLenelReaderOutput1Response(object sender, GCore_Action_LenelReaderOutput1ResponseEventArgs e)
		{
			// The method gives the caller no result and no report on what the handlers did.
			this._OnLenelReaderOutput1Response?.Invoke(sender, e);
		}

		/// <summary>
		/// The backing field for this event is _OnLenelReaderOutput2.
		/// </summary>
		public event GCore_Action_LenelReaderOutput2EventHandler OnLenelReaderOutput2
		{
			add
			{
				GCore_Action_LenelReaderOutput2EventHandler onLenelReaderOutput2EventHandler = this._OnLenelReaderOutput2;
				GCore_Action_LenelReaderOutput2EventHandler onLenelReaderOutput2EventHandler2;
				do
				{
					onLenelReaderOutput2EventHandler2 = onLenelReaderOutput2EventHandler;
					// The loop condition checks the value CompareExchange returned. If it matches
					// the snapshot, the swap stored the new list.
					onLenelReaderOutput2EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput2EventHandler>(ref this._OnLenelReaderOutput2, (GCore_Action_LenelReaderOutput2EventHandler)Delegate.Combine(onLenelReaderOutput2EventHandler2, value), onLenelReaderOutput2EventHandler);
				}
				while (onLenelReaderOutput2EventHandler != onLenelReaderOutput2EventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderOutput2EventHandler onLenelReaderOutput2EventHandler = this._OnLenelReaderOutput2;
				GCore_Action_LenelReaderOutput2EventHandler onLenelReaderOutput2EventHandler2;
				do
				{
					onLenelReaderOutput2EventHandler2 = onLenelReaderOutput2EventHandler;
					// Unsubscribing leaves the other handlers in their original relative order.
					onLenelReaderOutput2EventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput2EventHandler>(ref this._OnLenelReaderOutput2, (GCore_Action_LenelReaderOutput2EventHandler)Delegate.Remove(onLenelReaderOutput2EventHandler2, value), onLenelReaderOutput2EventHandler);
				}
				while (onLenelReaderOutput2EventHandler != onLenelReaderOutput2EventHandler2);
			}
		}

		/// <summary>
		/// Calls every subscribed OnLenelReaderOutput2 handler with the given sender and arguments,
		/// in the order they were added.
		/// </summary>
		public void raise_OnLenelReaderOutput2(object sender, GCore_Action_LenelReaderOutput2EventArgs e)
		{
			// A handler that unsubscribes itself during this call is still in the list being
			// invoked, so the rest of the raise goes on as planned.
			this._OnLenelReaderOutput2?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelReaderOutput2Response holds the subscribers for this event.
		/// </summary>
		public event GCore_Action_LenelReaderOutput2ResponseEventHandler OnLenelReaderOutput2Response
		{
			add
			{
				GCore_Action_LenelReaderOutput2ResponseEventHandler onLenelReaderOutput2ResponseEventHandler = this._OnLenelReaderOutput2Response;
				GCore_Action_LenelReaderOutput2ResponseEventHandler onLenelReaderOutput2ResponseEventHandler2;
				do
				{
					onLenelReaderOutput2ResponseEventHandler2 = onLenelReaderOutput2ResponseEventHandler;
					// Concurrent adders are serialized by the swap. Their handlers are appended in
					// the order their swaps landed.
					onLenelReaderOutput2ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput2ResponseEventHandler>(ref this._OnLenelReaderOutput2Response, (GCore_Action_LenelReaderOutput2ResponseEventHandler)Delegate.Combine(onLenelReaderOutput2ResponseEventHandler2, value), onLenelReaderOutput2ResponseEventHandler);
				}
				while (onLenelReaderOutput2ResponseEventHandler != onLenelReaderOutput2ResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderOutput2ResponseEventHandler onLenelReaderOutput2ResponseEventHandler = this._OnLenelReaderOutput2Response;
				GCore_Action_LenelReaderOutput2ResponseEventHandler onLenelReaderOutput2ResponseEventHandler2;
				do
				{
					onLenelReaderOutput2ResponseEventHandler2 = onLenelReaderOutput2ResponseEventHandler;
					// The swap publishes the shortened list only if no other thread changed the
					// field in the meantime.
					onLenelReaderOutput2ResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderOutput2ResponseEventHandler>(ref this._OnLenelReaderOutput2Response, (GCore_Action_LenelReaderOutput2ResponseEventHandler)Delegate.Remove(onLenelReaderOutput2ResponseEventHandler2, value), onLenelReaderOutput2ResponseEventHandler);
				}
				while (onLenelReaderOutput2ResponseEventHandler != onLenelReaderOutput2ResponseEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelReaderOutput2Response(object sender, GCore_Action_LenelReaderOutput2ResponseEventArgs e)
		{
			// This snapshot is the list this raise invokes, whatever happens to the field while
			// the handlers run.
			this._OnLenelReaderOutput2Response?.Invoke(sender, e);
		}

		/// <summary>
		/// Handlers for this event are stored in _OnLenelReaderResponse.
		/// </summary>
		public event GCore_Action_LenelReaderResponseEventHandler OnLenelReaderResponse
		{
			add
			{
				GCore_Action_LenelReaderResponseEventHandler onLenelReaderResponseEventHandler = this._OnLenelReaderResponse;
				GCore_Action_LenelReaderResponseEventHandler onLenelReaderResponseEventHandler2;
				do
				{
					onLenelReaderResponseEventHandler2 = onLenelReaderResponseEventHandler;
					// For example, when the field holds A,B and this add of C is not contended,
					// the first pass stores A,B,C and the loop ends.
					onLenelReaderResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderResponseEventHandler>(ref this._OnLenelReaderResponse, (GCore_Action_LenelReaderResponseEventHandler)Delegate.Combine(onLenelReaderResponseEventHandler2, value), onLenelReaderResponseEventHandler);
				}
				while (onLenelReaderResponseEventHandler != onLenelReaderResponseEventHandler2);
			}
			remove
			{
				GCore_Action_LenelReaderResponseEventHandler onLenelReaderResponseEventHandler = this._OnLenelReaderResponse;
				GCore_Action_LenelReaderResponseEventHandler onLenelReaderResponseEventHandler2;
				do
				{
					onLenelReaderResponseEventHandler2 = onLenelReaderResponseEventHandler;
					// After the last handler is removed, the field becomes null again, and
					// subscribing later starts a new list.
					onLenelReaderResponseEventHandler = Interlocked.CompareExchange<GCore_Action_LenelReaderResponseEventHandler>(ref this._OnLenelReaderResponse, (GCore_Action_LenelReaderResponseEventHandler)Delegate.Remove(onLenelReaderResponseEventHandler2, value), onLenelReaderResponseEventHandler);
				}
				while (onLenelReaderResponseEventHandler != onLenelReaderResponseEventHandler2);
			}
		}

		/// <summary>
		/// Runs the OnLenelReaderResponse handlers synchronously, in subscription order, on the
		/// thread that calls it.
		/// </summary>
		public void raise_OnLenelReaderResponse(object sender, GCore_Action_LenelReaderResponseEventArgs e)
		{
			// The arguments go to each handler exactly as passed in.
			this._OnLenelReaderResponse?.Invoke(sender, e);
		}

		/// <summary>
		/// The backing list for this event is _OnLenelRefreshNames.
		/// </summary>
		public event GCore_Action_LenelRefreshNamesEventHandler OnLenelRefreshNames
		{
			add
			{
				GCore_Action_LenelRefreshNamesEventHandler onLenelRefreshNamesEventHandler = this._OnLenelRefreshNames;
				GCore_Action_LenelRefreshNamesEventHandler onLenelRefreshNamesEventHandler2;
				do
				{
					onLenelRefreshNamesEventHandler2 = onLenelRefreshNamesEventHandler;
					// If the add retries, it combines value again with the newer list, so the
					// handler still ends up in the list exactly once.
					onLenelRefreshNamesEventHandler = Interlocked.CompareExchange<GCore_Action_LenelRefreshNamesEventHandler>(ref this._OnLenelRefreshNames, (GCore_Action_LenelRefreshNamesEventHandler)Delegate.Combine(onLenelRefreshNamesEventHandler2, value), onLenelRefreshNamesEventHandler);
				}
				while (onLenelRefreshNamesEventHandler != onLenelRefreshNamesEventHandler2);
			}
			remove
			{
				GCore_Action_LenelRefreshNamesEventHandler onLenelRefreshNamesEventHandler = this._OnLenelRefreshNames;
				GCore_Action_LenelRefreshNamesEventHandler onLenelRefreshNamesEventHandler2;
				do
				{
					onLenelRefreshNamesEventHandler2 = onLenelRefreshNamesEventHandler;
					// A remove that loses the race retries against the new list, so it cannot
					// bring back a handler that another thread has just removed.
					onLenelRefreshNamesEventHandler = Interlocked.CompareExchange<GCore_Action_LenelRefreshNamesEventHandler>(ref this._OnLenelRefreshNames, (GCore_Action_LenelRefreshNamesEventHandler)Delegate.Remove(onLenelRefreshNamesEventHandler2, value), onLenelRefreshNamesEventHandler);
				}
				while (onLenelRefreshNamesEventHandler != onLenelRefreshNamesEventHandler2);
			}
		}

		/// <summary>
		/// With no subscriber this does nothing.
		/// </summary>
		public void raise_OnLenelRefreshNames(object sender, GCore_Action_LenelRefreshNamesEventArgs e)
		{
			// The handlers receive the arguments one after another, in the order they were added.
			this._OnLenelRefreshNames?.Invoke(sender, e);
		}

		/// <summary>
		/// Subscribers to this event are held in _OnLenelSecurityEvent.
		/// </summary>
		public event GCore_Action_LenelSecurityEventEventHandler OnLenelSecurityEvent
		{
			add
			{
				GCore_Action_LenelSecurityEventEventHandler onLenelSecurityEventEventHandler = this._OnLenelSecurityEvent;
				GCore_Action_LenelSecurityEventEventHandler onLenelSecurityEventEventHandler2;
				do
				{
					onLenelSecurityEventEventHandler2 = onLenelSecurityEventEventHandler;
					// The swap is a single reference write, so a concurrent raise reads either the
					// old list or the new one, never a partial list.
					onLenelSecurityEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelSecurityEventEventHandler>(ref this._OnLenelSecurityEvent, (GCore_Action_LenelSecurityEventEventHandler)Delegate.Combine(onLenelSecurityEventEventHandler2, value), onLenelSecurityEventEventHandler);
				}
				while (onLenelSecurityEventEventHandler != onLenelSecurityEventEventHandler2);
			}
			remove
			{
				GCore_Action_LenelSecurityEventEventHandler onLenelSecurityEventEventHandler = this._OnLenelSecurityEvent;
				GCore_Action_LenelSecurityEventEventHandler onLenelSecurityEventEventHandler2;
				do
				{
					onLenelSecurityEventEventHandler2 = onLenelSecurityEventEventHandler;
					// For example, the list holds one handler S. Removing S stores null, and later
					// raises skip the invocation until someone subscribes again.
					onLenelSecurityEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelSecurityEventEventHandler>(ref this._OnLenelSecurityEvent, (GCore_Action_LenelSecurityEventEventHandler)Delegate.Remove(onLenelSecurityEventEventHandler2, value), onLenelSecurityEventEventHandler);
				}
				while (onLenelSecurityEventEventHandler != onLenelSecurityEventEventHandler2);
			}
		}

		/// <summary>
		/// Invokes every OnLenelSecurityEvent handler on the caller's thread in subscription order.
		/// It returns when they are all done, or when one throws.
		/// </summary>
		public void raise_OnLenelSecurityEvent(object sender, GCore_Action_LenelSecurityEventEventArgs e)
		{
			// The field is read once for the null check and the call, so both act on the same
			// list.
			this._OnLenelSecurityEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLenelVideoEvent holds the handlers for this event.
		/// </summary>
		public event GCore_Action_LenelVideoEventEventHandler OnLenelVideoEvent
		{
			add
			{
				GCore_Action_LenelVideoEventEventHandler onLenelVideoEventEventHandler = this._OnLenelVideoEvent;
				GCore_Action_LenelVideoEventEventHandler onLenelVideoEventEventHandler2;
				do
				{
					onLenelVideoEventEventHandler2 = onLenelVideoEventEventHandler;
					// Because the retry is built on the value returned by CompareExchange, no
					// subscription made by another thread is lost.
					onLenelVideoEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelVideoEventEventHandler>(ref this._OnLenelVideoEvent, (GCore_Action_LenelVideoEventEventHandler)Delegate.Combine(onLenelVideoEventEventHandler2, value), onLenelVideoEventEventHandler);
				}
				while (onLenelVideoEventEventHandler != onLenelVideoEventEventHandler2);
			}
			remove
			{
				GCore_Action_LenelVideoEventEventHandler onLenelVideoEventEventHandler = this._OnLenelVideoEvent;
				GCore_Action_LenelVideoEventEventHandler onLenelVideoEventEventHandler2;
				do
				{
					onLenelVideoEventEventHandler2 = onLenelVideoEventEventHandler;
					// Delegate.Remove returns a new list and leaves the snapshot alone, so a
					// failed swap leaves no partial change behind.
					onLenelVideoEventEventHandler = Interlocked.CompareExchange<GCore_Action_LenelVideoEventEventHandler>(ref this._OnLenelVideoEvent, (GCore_Action_LenelVideoEventEventHandler)Delegate.Remove(onLenelVideoEventEventHandler2, value), onLenelVideoEventEventHandler);
				}
				while (onLenelVideoEventEventHandler != onLenelVideoEventEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing.
		/// </summary>
		public void raise_OnLenelVideoEvent(object sender, GCore_Action_LenelVideoEventEventArgs e)
		{
			// Handlers added after this read are first called on the next raise.
			this._OnLenelVideoEvent?.Invoke(sender, e);
		}

		/// <summary>
		/// The subscribers to this event are stored in _OnLiveCheck.
		/// </summary>
		public event GCore_Action_LiveCheckEventHandler OnLiveCheck
		{
			add
			{
				GCore_Action_LiveCheckEventHandler onLiveCheckEventHandler = this._OnLiveCheck;
				GCore_Action_LiveCheckEventHandler onLiveCheckEventHandler2;
				do
				{
					onLiveCheckEventHandler2 = onLiveCheckEventHandler;
					// For example, an empty field and a single, uncontended add of H:
					// Combine(null, H) gives H, the swap stores it, and the loop ends after one
					// pass.
					onLiveCheckEventHandler = Interlocked.CompareExchange<GCore_Action_LiveCheckEventHandler>(ref this._OnLiveCheck, (GCore_Action_LiveCheckEventHandler)Delegate.Combine(onLiveCheckEventHandler2, value), onLiveCheckEventHandler);
				}
				while (onLiveCheckEventHandler != onLiveCheckEventHandler2);
			}
			remove
			{
				GCore_Action_LiveCheckEventHandler onLiveCheckEventHandler = this._OnLiveCheck;
				GCore_Action_LiveCheckEventHandler onLiveCheckEventHandler2;
				do
				{
					onLiveCheckEventHandler2 = onLiveCheckEventHandler;
					// The remove loop ends once the swap has stored the list without this handler.
					// If the handler was never in the list, it ends once the unchanged list has
					// been written back.
					onLiveCheckEventHandler = Interlocked.CompareExchange<GCore_Action_LiveCheckEventHandler>(ref this._OnLiveCheck, (GCore_Action_LiveCheckEventHandler)Delegate.Remove(onLiveCheckEventHandler2, value), onLiveCheckEventHandler);
				}
				while (onLiveCheckEventHandler != onLiveCheckEventHandler2);
			}
		}

		/// <summary>
		/// Handlers run synchronously in subscription order; with no subscriber this does nothing.
		/// </summary>
		public void raise_OnLiveCheck(object sender, GCore_Action_LiveCheckEventArgs e)
		{
			// The snapshot read here is what gets invoked, so changes made by other threads during
			// the raise have no effect on it.
			this._OnLiveCheck?.Invoke(sender, e);
		}

		/// <summary>
		/// _OnLiveStreamProxyConnectionCount is the list behind this event.
		/// </summary>
		public event GCore_Action_LiveStreamProxyConnectionCountEventHandler OnLiveStreamProxyConnectionCount
		{
			add
			{
				GCore_Action_LiveStreamProxyConnectionCountEventHandler onLiveStreamProxyConnectionCountEventHandler = this._OnLiveStreamProxyConnectionCount;
				GCore_Action_LiveStreamProxyConnectionCountEventHandler onLiveStreamProxyConnectionCountEventHandler2;
				do
				{
					onLiveStreamProxyConnectionCountEventHandler2 = onLiveStreamProxyConnectionCountEventHandler;
					// Adding builds the appended list and publishes it only if the field has not
					// changed since the snapshot. Otherwise it retries.
					onLiveStreamProxyConnectionCountEventHandler = Interlocked.CompareExchange<GCore_Action_LiveStreamProxyConnectionCountEventHandler>(ref this._OnLiveStreamProxyConnectionCount, (GCore_Action_LiveStreamProxyConnectionCountEventHandler)Delegate.Combine(onLiveStreamProxyConnectionCountEventHandler2, value), onLiveStreamProxyConnectionCountEventHandler);
				}
				while (onLiveStreamProxyConnectionCountEventHandler != onLiveStreamProxyConnectionCountEventHandler2);
			}
			remove
			{
				GCore_Action_LiveStreamProxyConnectionCountEventHandler onLiveStreamProxyConnectionCountEventHandler = this._OnLiveStreamProxyConnectionCount;
				GCore_Action_LiveStreamProxyConnectionCountEventHandler onLiveStreamProxyConnectionCountEventHandler2;
				do
				{
					onLiveStreamProxyConnectionCountEventHandler2 = onLiveStreamProxyConnectionCountEventHandler;
					// Removing one handler keeps the others in their existing order, and raises
					// call them in that order.
					onLiveStreamProxyConnectionCountEventHandler = Interlocked.CompareExchange<GCore_Action_LiveStreamProxyConnectionCountEventHandler>(ref this._OnLiveStreamProxyConnectionCount, (GCore_Action_LiveStreamProxyConnectionCountEventHandler)Delegate.Remove(onLiveStreamProxyConnectionCountEventHandler2, value), onLiveStreamProxyConnectionCountEventHandler);
				}
				while (onLiveStreamProxyConnectionCountEventHandler != onLiveStreamProxyConnectionCountEventHandler2);
			}
		}

		/// <summary>
		/// With no handler attached this does nothing. An exception from a
		/// handler reaches the caller.
		/// </summary>
		public void raise_OnLiveStreamProxyConnectionCount(object sender, GCore_Action_LiveStreamProxyConnectionCountEventArgs e)
		{
			// The method passes sender and e on to each handler in turn and returns nothing.
			this._OnLiveStreamProxyConnectionCount?.Invoke(sender, e);
		}

		/// <summary>
		/// The handlers for this event are stored in _OnLogBarcodeData. The add and remove
		/// accessors below use the same lock-free loop as the other events.
		/// </summary>
		public event GCore_Action_LogBarcodeDataEventHandler OnLogBarcodeData
		{
			// Appends a subscriber to _OnLogBarcodeData and retries whenever another thread has
			// changed the field since it was read.
			add
			{
				// The first expected value for the swap. Later passes use the value
				// CompareExchange returned instead.
				GCore_Action_LogBarcodeDataEventHandler onLogBarcodeDataEventHandler = this._OnLogBarcodeData;
				GCore_Action_LogBarcodeDataEventHandler onLogBarcodeDataEventHandler2;
				do
				{
					// Keeps the expected value for this pass, so the loop can tell afterward
					// whether the field still held it at the swap.
					onLogBarcodeDataEventHandler2 = onLogBarcodeDataEventHandler;
					// For example, the field holds L and this thread adds M while another adds N
					// first. CompareExchange returns L+N, the loop retries, and the field ends as
					// L+N+M.
					onLogBarcodeDataEventHandler = Interlocked.CompareExchange<GCore_Action_LogBarcodeDataEventHandler>(ref this._OnLogBarcodeData, (GCore_Action_LogBarcodeDataEventHandler)Delegate.Combine(onLogBarcodeDataEventHandler2, value), onLogBarcodeDataEventHandler);
				}
				while (onLogBarcodeDataEventHandler != onLogBarcodeDataEventHandler2);
			}
			// Removes a subscriber from _OnLogBarcodeData with the same compare-and-swap retry as
			// the add accessor.
			remove
			{
				// Snapshot for the first removal attempt. If it turns out stale, the swap replaces
				// it with the current list.
				GCore_Action_LogBarcodeDataEventHandler onLogBarcodeDataEventHandler = this._OnLogBarcodeData;
				GCore_Action_LogBarcodeDataEventHandler onLogBarcodeDataEventHandler2;
				do
				{
					// The expected value for this pass, which the loop condition compares with the
					// value CompareExchange returned.
					onLogBarcodeDataEventHandler2 = onLogBarcodeDataEventHandler;
					// For example, the field holds L,M,L and this thread removes L.
					// Delegate.Remove drops the last L, leaving L,M, and the swap stores it unless
					// another thread wrote the field first.
					onLogBarcodeDataEventHandler = Interlocked.CompareExchange<GCore_Action_LogBarcodeDataEventHandler>(ref this._OnLogBarcodeData, (GCore_Action_LogBarcodeDataEventHandler)Delegate.Remove(onLogBarcodeDataEventHandler2, value), onLogBarcodeDataEventHandler);
				}
				while (onLogBarcodeDataEventHandler != onLogBarcodeDataEventHandler2);
			}
		}
	}
}
