/*
 * Carries the payload of a custom action to event handlers as sixteen general-purpose slots: four
 * 64-bit integers, four 32-bit integers, four strings, two dates and two doubles. The public
 * constructor fills every slot from the matching property of a GCore_Action_CustomActionEx, and
 * the properties then let handlers read or replace each slot on its own. Nothing is validated or
 * derived, so the meaning of each slot is set entirely by the sender of the action.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_CustomActionEx.
	/// </summary>
	public class GCore_Action_CustomActionExEventArgs : EventArgs
	{
		/// <summary>
		/// The letters A to D only tell the slots apart; this class gives them no order or meaning.
		/// </summary>
		long _aInt64FieldA;
		long _aInt64FieldB;
		long _aInt64FieldC;
		long _aInt64FieldD;
		int _aInt32FieldA;
		int _aInt32FieldB;
		int _aInt32FieldC;
		int _aInt32FieldD;
		string _aStringFieldA;
		string _aStringFieldB;
		string _aStringFieldC;
		string _aStringFieldD;
		/// <summary>
		/// A DateTimeOffset keeps the sender's UTC offset along with the instant.
		/// </summary>
		DateTimeOffset _aDateFieldA;
		DateTimeOffset _aDateFieldB;
		double _aDoubleFieldA;
		double _aDoubleFieldB;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_CustomActionExEventArgs (GCore_Action_CustomActionEx initAction) {
			// Assignment goes through the public setters, so any logic later added to a setter
			// also runs during construction.
			aInt64FieldA = initAction.aInt64FieldA;
			aInt64FieldB = initAction.aInt64FieldB;
			aInt64FieldC = initAction.aInt64FieldC;
			aInt64FieldD = initAction.aInt64FieldD;
			aInt32FieldA = initAction.aInt32FieldA;
			aInt32FieldB = initAction.aInt32FieldB;
			aInt32FieldC = initAction.aInt32FieldC;
			aInt32FieldD = initAction.aInt32FieldD;
			aStringFieldA = initAction.aStringFieldA;
			aStringFieldB = initAction.aStringFieldB;
			aStringFieldC = initAction.aStringFieldC;
			aStringFieldD = initAction.aStringFieldD;
			aDateFieldA = initAction.aDateFieldA;
			aDateFieldB = initAction.aDateFieldB;
			aDoubleFieldA = initAction.aDoubleFieldA;
			aDoubleFieldB = initAction.aDoubleFieldB;
		}

		/// <summary>
		/// Private, so outside code can only build instances from an action; fields made this way
		/// keep type defaults: 0, null, or DateTimeOffset.MinValue with zero offset.
		/// </summary>
		GCore_Action_CustomActionExEventArgs()
		{
		}

		public long aInt64FieldA
		{
			get { return _aInt64FieldA; }
			set { _aInt64FieldA = value; }
		}

		public long aInt64FieldB
		{
			get { return _aInt64FieldB; }
			set { _aInt64FieldB = value; }
		}

		public long aInt64FieldC
		{
			get { return _aInt64FieldC; }
			set { _aInt64FieldC = value; }
		}

		public long aInt64FieldD
		{
			get { return _aInt64FieldD; }
			set { _aInt64FieldD = value; }
		}

		public int aInt32FieldA
		{
			get { return _aInt32FieldA; }
			set { _aInt32FieldA = value; }
		}

		public int aInt32FieldB
		{
			get { return _aInt32FieldB; }
			set { _aInt32FieldB = value; }
		}

		public int aInt32FieldC
		{
			get { return _aInt32FieldC; }
			set { _aInt32FieldC = value; }
		}

		public int aInt32FieldD
		{
			get { return _aInt32FieldD; }
			set { _aInt32FieldD = value; }
		}

		/// <summary>
		/// String slots hold whatever reference the action held, null included.
		/// </summary>
		public string aStringFieldA
		{
			get { return _aStringFieldA; }
			set { _aStringFieldA = value; }
		}

		public string aStringFieldB
		{
			get { return _aStringFieldB; }
			set { _aStringFieldB = value; }
		}

		public string aStringFieldC
		{
			get { return _aStringFieldC; }
			set { _aStringFieldC = value; }
		}

		public string aStringFieldD
		{
			get { return _aStringFieldD; }
			set { _aStringFieldD = value; }
		}

		public DateTimeOffset aDateFieldA
		{
			get { return _aDateFieldA; }
			set { _aDateFieldA = value; }
		}

		public DateTimeOffset aDateFieldB
		{
			get { return _aDateFieldB; }
			set { _aDateFieldB = value; }
		}

		/// <summary>
		/// No range check is made, so NaN or infinity passes through unchanged.
		/// </summary>
		public double aDoubleFieldA
		{
			get { return _aDoubleFieldA; }
			set { _aDoubleFieldA = value; }
		}

		public double aDoubleFieldB
		{
			get { return _aDoubleFieldB; }
			set { _aDoubleFieldB = value; }
		}

	}
}
