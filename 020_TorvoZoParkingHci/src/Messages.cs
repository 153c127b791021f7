/*
 * Defines a set of serializable message payloads, each a MessageData subclass that records a
 * device id and a free-text explanation, and a few of them one or two extra values. Every class
 * passes a fixed triple of integers to the MessageData constructor, and both of a class's
 * constructors pass the same triple, so the triple depends only on the class. The third number is
 * constant within each region and matches the class name's digit suffix (7, 6, 5 or 4). The second
 * number runs through the message kinds, and classes that share it across suffixes declare the
 * same fields. Public constructors copy their arguments into private fields without checks, the
 * internal parameterless ones leave every field at its default, and no member of these classes
 * reads the fields back.
 */
namespace TorvoZo.Parking.Hci
{
	#region Message 03_00.07

	/// <summary>
	/// Triple (3, 10, 7). DevReversibleLaneActivateExit6, 5 and 4 also use second number 10 and
	/// declare the same two fields, so only the third number tells them apart.
	/// </summary>
	[System.Serializable]
	class DevReversibleLaneActivateExit7 : MessageData
	{
		/// <summary>
		/// Copied straight from the constructor argument with no range check. 0 is also what the
		/// parameterless constructor leaves here, so a zero id cannot show which constructor built
		/// the object.
		/// </summary>
		private int               deviceId;
		/// <summary>
		/// Holds the same string reference the caller passed; null and empty strings are kept as
		/// they are.
		/// </summary>
		private string            explanation;
		
		/// <summary>
		/// The literal 03 is ordinary decimal 3 in C#, because a leading zero does not mean octal;
		/// every 03 in these base calls is therefore 3.
		/// </summary>
		internal DevReversibleLaneActivateExit7() : base (03, 10, 7) {}
		
		/// <summary>
		/// The class has no access modifier and so is internal, which confines this public
		/// constructor to code in the same assembly. Both constructors pass (3, 10, 7), which keeps
		/// the triple fixed for the class.
		/// </summary>
		public DevReversibleLaneActivateExit7 (int deviceId, string explanation) : base (03, 10, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevReversibleLaneActivateExit7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevReversibleLaneActivateEntry7 : MessageData
	{
		/// <summary>
		/// Same two-field layout as the class above, differing only in the second number, 11.
		/// Runtime serialization under [Serializable] writes private fields by name, so renaming
		/// one here changes the stored form of this message.
		/// </summary>
		private int           deviceId;
		private string        explanation;
		
		/// <summary>
		/// Leaves deviceId at 0 and explanation at null, yet still passes the full triple (3, 11,
		/// 7) to MessageData.
		/// </summary>
		internal DevReversibleLaneActivateEntry7() : base (03, 11, 7) {}
		
		/// <summary>
		/// Example: new DevReversibleLaneActivateEntry7(42, "lane swap") calls MessageData with (3,
		/// 11, 7), then sets deviceId to 42 and explanation to "lane swap".
		/// </summary>
		public DevReversibleLaneActivateEntry7 (int deviceId, string explanation) : base (03, 11, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}

	} // DevReversibleLaneActivateEntry7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevActivateLicensePlateRecognition7 : MessageData
	{
		/// <summary>
		/// Second number 12 in the suffix-7 set; the fields match
		/// DevActivateLicensePlateRecognition6, 5 and 4.
		/// </summary>
		private int         deviceId;
		private string      explanation;
		
		/// <summary>
		/// Triple (3, 12, 7); both fields stay at their defaults.
		/// </summary>
		internal DevActivateLicensePlateRecognition7() : base (03, 12, 7) {}
		
		/// <summary>
		/// The base call runs before the body, so MessageData is initialised before either field is
		/// assigned.
		/// </summary>
		public DevActivateLicensePlateRecognition7 (int deviceId, string explanation) : base (03, 12, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevActivateLicensePlateRecognition7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevDeactivateLicensePlateRecognition7 : MessageData
	{
		/// <summary>
		/// Holds the same fields as the activate class above; only the second number, 13 instead of
		/// 12, separates the two.
		/// </summary>
		private int        deviceId;
		private string     explanation;
		
		/// <summary>
		/// Triple (3, 13, 7), one higher in the second number than the activate variant.
		/// </summary>
		internal DevDeactivateLicensePlateRecognition7() : base (03, 13, 7) {}
		
		public DevDeactivateLicensePlateRecognition7 (int deviceId, string explanation) : base (03, 13, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevDeactivateLicensePlateRecognition7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevActivateDevice7 : MessageData
	{
		/// <summary>
		/// Second number 14. The deactivate counterpart below uses 15 and carries identical fields,
		/// so that number alone tells the pair apart.
		/// </summary>
		private int        deviceId;
		private string     explanation;
		
		/// <summary>
		/// Default-state constructor for (3, 14, 7).
		/// </summary>
		internal DevActivateDevice7() : base (03, 14, 7) {}
		
		public DevActivateDevice7 (int deviceId, string explanation) : base (03, 14, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevActivateDevice7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevDeactivateDevice7 : MessageData
	{
		/// <summary>
		/// Second number 15, paired with 14 above.
		/// </summary>
		private int        deviceId;
		private string     explanation;
		
		/// <summary>
		/// Leaves deviceId 0 and explanation null under triple (3, 15, 7).
		/// </summary>
		internal DevDeactivateDevice7() : base (03, 15, 7) {}
		
		public DevDeactivateDevice7 (int deviceId, string explanation) : base (03, 15, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevDeactivateDevice7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevTerminateSecurityAlarm7 : MessageData
	{
		/// <summary>
		/// Triple (3, 16, 7), with the two fields found in DevTerminateSecurityAlarm6 and 5 as
		/// well.
		/// </summary>
		private int        deviceId;
		private string     explanation;
		
		internal DevTerminateSecurityAlarm7() : base (03, 16, 7) {}
		
		public DevTerminateSecurityAlarm7 (int deviceId, string explanation) : base (03, 16, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevTerminateSecurityAlarm7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevActivateTicketLoss7 : MessageData
	{
		/// <summary>
		/// The first suffix-7 class in this file with more than two fields. The suffix-6 and
		/// suffix-5 classes with second number 17 declare the same four fields, in the same order
		/// and with the same types.
		/// </summary>
		private int                 deviceId;
		private string              explanation;
		/// <summary>
		/// Typed as the ControlType enum, unlike the int controlType in
		/// DevActivateExtExitGracePeriod7, so moving a value between the two needs a cast.
		/// </summary>
		private ControlType         controlType;
		/// <summary>
		/// decimal keeps the exact base-10 value given, including its scale, so 2.50m stays 2.50.
		/// No sign or range check is applied, so zero and negative amounts are stored too.
		/// </summary>
		private decimal             value;
		
		/// <summary>
		/// Leaves controlType at the enum's zero value and value at 0m, alongside the usual
		/// defaults.
		/// </summary>
		internal DevActivateTicketLoss7() : base (03, 17, 7) {}
		
		/// <summary>
		/// Example: (7, "lost", ct, 15.00m) gives triple (3, 17, 7), deviceId 7, explanation
		/// "lost", controlType ct and value 15.00m; none of the four arguments is validated.
		/// </summary>
		public DevActivateTicketLoss7 (int deviceId, string explanation, ControlType controlType, decimal value) : 
			base (03, 17, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.controlType = controlType;
			this.value = value;
		}
		
	} // DevActivateTicketLoss7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevCashUpTerminal7 : MessageData
	{
		/// <summary>
		/// Adds terminalType as a raw int next to the usual two fields. The layout matches
		/// DevUnlockTerminal7 below and the suffix-6 and suffix-5 cash-up classes.
		/// </summary>
		private int             deviceId;
		private string          explanation;
		/// <summary>
		/// Any int is accepted here; the class attaches no meaning to the number and checks
		/// nothing.
		/// </summary>
		private int             terminalType;
		
		/// <summary>
		/// Triple (3, 18, 7); terminalType is left at 0.
		/// </summary>
		internal DevCashUpTerminal7() : base (03, 18, 7) {}
		
		public DevCashUpTerminal7 (int deviceId, string explanation, int terminalType) : base (03, 18, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.terminalType = terminalType;
		}
		
	} // DevCashUpTerminal7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevUnlockTerminal7 : MessageData
	{
		/// <summary>
		/// Identical fields to DevCashUpTerminal7; the second number, 19 instead of 18, is the only
		/// difference between them.
		/// </summary>
		private int             deviceId;
		private string          explanation;
		private int             terminalType;
		
		/// <summary>
		/// Triple (3, 19, 7), with all three fields at their defaults.
		/// </summary>
		internal DevUnlockTerminal7() : base (03, 19, 7) {}
		
		public DevUnlockTerminal7 (int deviceId, string explanation, int terminalType) : base (03, 19, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.terminalType = terminalType;
		}
		
	} // DevUnlockTerminal7
	
	// ------------------------------------------------------------

	[System.Serializable]
	class DevResetDevice7 : MessageData
	{
		/// <summary>
		/// Carries a RestartMode next to the id and explanation; the suffix-6 and suffix-5 reset
		/// classes match this layout.
		/// </summary>
		private int             deviceId;
		private string          explanation;
		/// <summary>
		/// The parameterless constructor leaves this at the enum's zero value. The public one
		/// stores whatever RestartMode it is given, including a cast value outside the declared
		/// members, since C# enums accept any value of their underlying type.
		/// </summary>
		private RestartMode     mode;
		
		internal DevResetDevice7() : base (03, 20, 7) {}
		
		public DevResetDevice7 (int deviceId, string explanation, RestartMode mode) : base (03, 20, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.mode = mode;
		}
		
	} // DevResetDevice7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevTrafficJamModeActivate7 : MessageData
	{
		/// <summary>
		/// Second number 21; its deactivate partner uses 22 with the same fields.
		/// </summary>
		private int         deviceId;
		private string      explanation;
		
		/// <summary>
		/// Triple (3, 21, 7).
		/// </summary>
		internal DevTrafficJamModeActivate7() : base (03, 21, 7) {}
		
		public DevTrafficJamModeActivate7 (int deviceId, string explanation) : base (03, 21, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevTrafficJamModeActivate7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevTrafficJamModeDeactivate7 : MessageData
	{
		private int        deviceId;
		private string     explanation;
		
		/// <summary>
		/// Triple (3, 22, 7), with fields left at their defaults.
		/// </summary>
		internal DevTrafficJamModeDeactivate7() : base (03, 22, 7) {}
		
		public DevTrafficJamModeDeactivate7 (int deviceId, string explanation) : base (03, 22, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevTrafficJamModeDeactivate7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevActivateNILpayment7 : MessageData
	{
		/// <summary>
		/// Second number 23; same two fields as DevActivateNILpayment6 and 5.
		/// </summary>
		private int                 deviceId;
		private string              explanation;
		
		internal DevActivateNILpayment7() : base (03, 23, 7) {}
		
		/// <summary>
		/// Passes (3, 23, 7) and stores both arguments exactly as given.
		/// </summary>
		public DevActivateNILpayment7 (int deviceId, string explanation) : 
			base (03, 23, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		}
		
	} // DevActivateNILpayment7

	// ------------------------------------------------------------

	[System.Serializable]
	class DevEndOfDayFiscalDevice7 : MessageData
	{
		/// <summary>
		/// Second number 24, the highest in this region, shared with DevEndOfDayFiscalDevice6; no
		/// suffix-5 or suffix-4 class uses 24.
		/// </summary>
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 24, 7).
		/// </summary>
		internal DevEndOfDayFiscalDevice7(): base(03, 24, 7) {}

		public DevEndOfDayFiscalDevice7(int deviceId, string explanation):
			base(03, 24, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevEndOfDayFiscalDevice7

	#endregion

	#region Message 03_00.07 grace period
	/// <summary>
	/// These two classes continue the suffix-7 numbering at 25 and 26; no class with another suffix
	/// uses these second numbers.
	/// </summary>
	[System.Serializable]
	class DevActivateExtExitGracePeriod7 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		/// <summary>
		/// A plain int here, whereas the ticket-loss classes use the ControlType enum for a field
		/// of the same name.
		/// </summary>
		private int			controlType;
		/// <summary>
		/// Stored as given. The code fixes no unit or range, and 0 is both a valid argument and the
		/// parameterless default.
		/// </summary>
		private int			gracePeriod;
		
		/// <summary>
		/// Triple (3, 25, 7); all four fields stay at their defaults.
		/// </summary>
		internal DevActivateExtExitGracePeriod7(): base(03, 25, 7) {}

		/// <summary>
		/// Example: (8, "late", 1, 10) stores deviceId 8, explanation "late", controlType 1 and
		/// gracePeriod 10 under triple (3, 25, 7).
		/// </summary>
		public DevActivateExtExitGracePeriod7(int deviceId, string explanation, int controlType, int gracePeriod) :
			base(03, 25, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.controlType = controlType;
			this.gracePeriod = gracePeriod;
		} 
	} // DevActivateExtExitGracePeriod7
	/// <summary>
	/// Partner with second number 26. It holds only the id and explanation, not the control type or
	/// grace period of the class above.
	/// </summary>
	[System.Serializable]
	class DevDeactivateExtExitGracePeriod7 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 26, 7).
		/// </summary>
		internal DevDeactivateExtExitGracePeriod7(): base(03, 26, 7) {}

		public DevDeactivateExtExitGracePeriod7(int deviceId, string explanation) :
			base(03, 26, 7)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDeactivateExtExitGracePeriod7
			
	#endregion



	#region Old messages V4.0.0.6

	#region Message 03_00.06

	/// <summary>
	/// The suffix-6 set starts here and runs from 0 through 24 on the second number. Its classes
	/// numbered 10 to 24 mirror the suffix-7 classes field for field.
	/// </summary>
	[System.Serializable]
	class DevManualOpen6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 0, 6); second number 0 is shared with DevManualOpen5 and DevManualOpen4.
		/// </summary>
		internal DevManualOpen6(): base(03, 0, 6) {}

		public DevManualOpen6(int deviceId, string explanation) :
			base(03, 0, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevManualOpen6
	
	[System.Serializable]
	class DevKeepOpenActivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 1, 6).
		/// </summary>
		internal DevKeepOpenActivate6(): base(03, 1, 6) {}

		public DevKeepOpenActivate6(int deviceId, string explanation) :
			base(03, 1, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepOpenActivate6
	
	/// <summary>
	/// Second number 2, with the same fields as the activate class above it.
	/// </summary>
	[System.Serializable]
	class DevKeepOpenDeactivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevKeepOpenDeactivate6(): base(03, 2, 6) {}

		public DevKeepOpenDeactivate6(int deviceId, string explanation) :
			base(03, 2, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepOpenDeactivate6
	
	[System.Serializable]
	class DevAutomaticOpenActivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 3, 6).
		/// </summary>
		internal DevAutomaticOpenActivate6(): base(03, 3, 6) {}

		public DevAutomaticOpenActivate6(int deviceId, string explanation) :
			base(03, 3, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevAutomaticOpenActivate6
	
	/// <summary>
	/// Second number 4, following the activate variant's 3.
	/// </summary>
	[System.Serializable]
	class DevAutomaticOpenDeactivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevAutomaticOpenDeactivate6(): base(03, 4, 6) {}

		public DevAutomaticOpenDeactivate6(int deviceId, string explanation) :
			base(03, 4, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevAutomaticOpenDeactivate6
	
	[System.Serializable]
	class DevKeepLockedActivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 5, 6).
		/// </summary>
		internal DevKeepLockedActivate6(): base(03, 5, 6) {}

		public DevKeepLockedActivate6(int deviceId, string explanation) :
			base(03, 5, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepLockedActivate6
	
	/// <summary>
	/// Second number 6, the partner of 5 above.
	/// </summary>
	[System.Serializable]
	class DevKeepLockedDeactivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevKeepLockedDeactivate6(): base(03, 6, 6) {}

		public DevKeepLockedDeactivate6(int deviceId, string explanation) :
			base(03, 6, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepLockedDeactivate6
	
	/// <summary>
	/// Second number 7, shared with DevDoorManualOpen5 and 4.
	/// </summary>
	[System.Serializable]
	class DevDoorManualOpen6 : MessageData
	{
		private int			deviceId;
		private string			explanation;
		
		internal DevDoorManualOpen6(): base(03, 7, 6) {}

		public DevDoorManualOpen6(int deviceId, string explanation) :
			base(03, 7, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorManualOpen6
	
	[System.Serializable]
	class DevDoorKeepOpenActivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 8, 6).
		/// </summary>
		internal DevDoorKeepOpenActivate6(): base(03, 8, 6) {}

		public DevDoorKeepOpenActivate6(int deviceId, string explanation) :
			base(03, 8, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorKeepOpenActivate6
	
	/// <summary>
	/// Second number 9, the last value before 10, where the suffix-7 classes begin.
	/// </summary>
	[System.Serializable]
	class DevDoorKeepOpenDeactivate6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevDoorKeepOpenDeactivate6(): base(03, 9, 6) {}

		public DevDoorKeepOpenDeactivate6(int deviceId, string explanation) :
			base(03, 9, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorKeepOpenDeactivate6

	/// <summary>
	/// Same fields and second number as DevReversibleLaneActivateExit7; only the third number, 6,
	/// differs.
	/// </summary>
	[System.Serializable]
	class DevReversibleLaneActivateExit6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevReversibleLaneActivateExit6(): base(03, 10, 6) {}

		public DevReversibleLaneActivateExit6(int deviceId, string explanation) :
			base(03, 10, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevReversibleLaneActivateExit6

	[System.Serializable]
	class DevReversibleLaneActivateEntry6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 11, 6).
		/// </summary>
		internal DevReversibleLaneActivateEntry6(): base(03, 11, 6) {}

		public DevReversibleLaneActivateEntry6(int deviceId, string explanation) :
			base(03, 11, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevReversibleLaneActivateEntry6

	[System.Serializable]
	class DevActivateLicensePlateRecognition6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 12, 6).
		/// </summary>
		internal DevActivateLicensePlateRecognition6(): base(03, 12, 6) {}

		public DevActivateLicensePlateRecognition6(int deviceId, string explanation) :
			base(03, 12, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateLicensePlateRecognition6

	[System.Serializable]
	class DevDeactivateLicensePlateRecognition6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 13, 6).
		/// </summary>
		internal DevDeactivateLicensePlateRecognition6(): base(03, 13, 6) {}

		public DevDeactivateLicensePlateRecognition6(int deviceId, string explanation) :
			base(03, 13, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDeactivateLicensePlateRecognition6

	[System.Serializable]
	class DevActivateDevice6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 14, 6).
		/// </summary>
		internal DevActivateDevice6(): base(03, 14, 6) {}

		public DevActivateDevice6(int deviceId, string explanation) :
			base(03, 14, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateDevice6

	[System.Serializable]
	class DevDeactivateDevice6 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 15, 6).
		/// </summary>
		internal DevDeactivateDevice6(): base(03, 15, 6) {}

		public DevDeactivateDevice6(int deviceId, string explanation) :
			base(03, 15, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDeactivateDevice6

	[System.Serializable]
	class DevTerminateSecurityAlarm6 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 16, 6).
		/// </summary>
		internal DevTerminateSecurityAlarm6(): base(03, 16, 6) {}

		public DevTerminateSecurityAlarm6(int deviceId, string explanation) :
			base(03, 16, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevTerminateSecurityAlarm6

	/// <summary>
	/// Field order and types match DevActivateTicketLoss7 and DevActivateTicketLoss5 exactly; only
	/// the third number of the triple differs.
	/// </summary>
	[System.Serializable]
	class DevActivateTicketLoss6 : MessageData
	{
		private int					deviceId;
		private string				explanation;
		private ControlType			controlType;
		private decimal				value;
		
		internal DevActivateTicketLoss6(): base(03, 17, 6) {}

		/// <summary>
		/// Stores all four arguments without checks under (3, 17, 6).
		/// </summary>
		public DevActivateTicketLoss6(int deviceId, string explanation, ControlType controlType, decimal value) :
			base(03, 17, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.controlType = controlType;
			this.value = value;
		} 
	} // DevActivateTicketLoss6

	/// <summary>
	/// terminalType is a raw int here as well, as in DevCashUpTerminal7.
	/// </summary>
	[System.Serializable]
	class DevCashUpTerminal6 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		private int			terminalType;
		
		internal DevCashUpTerminal6(): base(03, 18, 6) {}

		public DevCashUpTerminal6(int deviceId, string explanation, int terminalType) :
			base(03, 18, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.terminalType = terminalType;
		} 
	} // DevCashUpTerminal6

	[System.Serializable]
	class DevUnlockTerminal6 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		private int			terminalType;
		
		/// <summary>
		/// Triple (3, 19, 6); terminalType stays 0.
		/// </summary>
		internal DevUnlockTerminal6(): base(03, 19, 6) {}

		public DevUnlockTerminal6(int deviceId, string explanation, int terminalType) :
			base(03, 19, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.terminalType = terminalType;
		} 
	} // DevUnlockTerminal6

	/// <summary>
	/// The RestartMode value is stored as given, as in the suffix-7 and suffix-5 reset classes.
	/// </summary>
	[System.Serializable]
	class DevResetDevice6 : MessageData
	{
		private int				deviceId;
		private string			explanation;
		private RestartMode		mode;
		
		internal DevResetDevice6(): base(03, 20, 6) {}

		public DevResetDevice6(int deviceId, string explanation, RestartMode mode) :
			base(03, 20, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.mode = mode;
		} 
	} // DevResetDevice6
			
	[System.Serializable]
	class DevTrafficJamModeActivate6 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 21, 6).
		/// </summary>
		internal DevTrafficJamModeActivate6(): base(03, 21, 6) {}

		public DevTrafficJamModeActivate6(int deviceId, string explanation) :
			base(03, 21, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevTrafficJamModeActivate6

	[System.Serializable]
	class DevTrafficJamModeDeactivate6 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 22, 6).
		/// </summary>
		internal DevTrafficJamModeDeactivate6(): base(03, 22, 6) {}

		public DevTrafficJamModeDeactivate6(int deviceId, string explanation) :
			base(03, 22, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevTrafficJamModeDeactivate6

	[System.Serializable]
	class DevActivateNILpayment6 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 23, 6).
		/// </summary>
		internal DevActivateNILpayment6(): base(03, 23, 6) {}

		public DevActivateNILpayment6(int deviceId, string explanation) :
			base(03, 23, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateNILpayment6
		
	/// <summary>
	/// Highest suffix-6 second number, 24.
	/// </summary>
	[System.Serializable]
	class DevEndOfDayFiscalDevice6 : MessageData
	{
		private int                deviceId;
		private string             explanation;
		
		internal DevEndOfDayFiscalDevice6() : base (03, 24, 6) {}

		public DevEndOfDayFiscalDevice6(int deviceId, string explanation) :
			base (03, 24, 6)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevEndOfDayFiscalDevice6
		
	#endregion

	#region Message 03_00.05

	/// <summary>
	/// The suffix-5 set uses second numbers 0 through 23; no suffix-5 class here uses 24.
	/// </summary>
	[System.Serializable]
	class DevManualOpen5 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 0, 5), with fields at their defaults.
		/// </summary>
		internal DevManualOpen5(): base(03, 0, 5) {}
		public DevManualOpen5(int deviceId, string explanation) :
			base(03, 0, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevManualOpen5
	
	[System.Serializable]
	class DevKeepOpenActivate5 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevKeepOpenActivate5(): base(03, 1, 5) {}
		public DevKeepOpenActivate5(int deviceId, string explanation) :
			base(03, 1, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepOpenActivate5
	
	[System.Serializable]
	class DevKeepOpenDeactivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 2, 5).
		/// </summary>
		internal DevKeepOpenDeactivate5() : base(03, 2, 5) {}
		public DevKeepOpenDeactivate5(int deviceId, string explanation) :
			base(03, 2, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepOpenDeactivate5
	
	[System.Serializable]
	class DevAutomaticOpenActivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevAutomaticOpenActivate5(): base(03, 3, 5) {}
		public DevAutomaticOpenActivate5(int deviceId, string explanation) :
			base(03, 3, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevAutomaticOpenActivate5
	
	[System.Serializable]
	class DevAutomaticOpenDeactivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 4, 5).
		/// </summary>
		internal DevAutomaticOpenDeactivate5(): base(03, 4, 5) {}
		public DevAutomaticOpenDeactivate5(int deviceId, string explanation) :
			base(03, 4, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevAutomaticOpenDeactivate5
	
	[System.Serializable]
	class DevKeepLockedActivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevKeepLockedActivate5(): base(03, 5, 5) {}
		public DevKeepLockedActivate5(int deviceId, string explanation) :
			base(03, 5, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepLockedActivate5
	
	[System.Serializable]
	class DevKeepLockedDeactivate5 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 6, 5).
		/// </summary>
		internal DevKeepLockedDeactivate5(): base(03, 6, 5) {}

		public DevKeepLockedDeactivate5(int deviceId, string explanation) :
			base(03, 6, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepLockedDeactivate5
	
	[System.Serializable]
	class DevDoorManualOpen5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevDoorManualOpen5(): base(03, 7, 5) {}

		public DevDoorManualOpen5(int deviceId, string explanation) :
			base(03, 7, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorManualOpen5
	
	[System.Serializable]
	class DevDoorKeepOpenActivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 8, 5).
		/// </summary>
		internal DevDoorKeepOpenActivate5(): base(03, 8, 5) {}

		public DevDoorKeepOpenActivate5(int deviceId, string explanation) :
			base(03, 8, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorKeepOpenActivate5
	
	[System.Serializable]
	class DevDoorKeepOpenDeactivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevDoorKeepOpenDeactivate5(): base(03, 9, 5) {}

		public DevDoorKeepOpenDeactivate5(int deviceId, string explanation) :
			base(03, 9, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorKeepOpenDeactivate5

	[System.Serializable]
	class DevReversibleLaneActivateExit5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 10, 5).
		/// </summary>
		internal DevReversibleLaneActivateExit5(): base(03, 10, 5) {}

		public DevReversibleLaneActivateExit5(int deviceId, string explanation) :
			base(03, 10, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevReversibleLaneActivateExit5

	[System.Serializable]
	class DevReversibleLaneActivateEntry5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevReversibleLaneActivateEntry5(): base(03, 11, 5) {}

		public DevReversibleLaneActivateEntry5(int deviceId, string explanation) :
			base(03, 11, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevReversibleLaneActivateEntry5

	[System.Serializable]
	class DevActivateLicensePlateRecognition5 : MessageData
	{
		private int				deviceId;
		private string			explanation;
		
		/// <summary>
		/// Triple (3, 12, 5).
		/// </summary>
		internal DevActivateLicensePlateRecognition5(): base(03, 12, 5) {}

		public DevActivateLicensePlateRecognition5(int deviceId, string explanation) :
			base(03, 12, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateLicensePlateRecognition5

	[System.Serializable]
	class DevDeactivateLicensePlateRecognition5 : MessageData
	{
		private int				deviceId;
		private string			explanation;
		
		internal DevDeactivateLicensePlateRecognition5(): base(03, 13, 5) {}

		public DevDeactivateLicensePlateRecognition5(int deviceId, string explanation) :
			base(03, 13, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDeactivateLicensePlateRecognition5

	[System.Serializable]
	class DevActivateDevice5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 14, 5).
		/// </summary>
		internal DevActivateDevice5(): base(03, 14, 5) {}

		public DevActivateDevice5(int deviceId, string explanation) :
			base(03, 14, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateDevice5

	[System.Serializable]
	class DevDeactivateDevice5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevDeactivateDevice5(): base(03, 15, 5) {}
		public DevDeactivateDevice5(int deviceId, string explanation) :
			base(03, 15, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDeactivateDevice5

	[System.Serializable]
	class DevTerminateSecurityAlarm5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 16, 5).
		/// </summary>
		internal DevTerminateSecurityAlarm5(): base(03, 16, 5) {}

		public DevTerminateSecurityAlarm5(int deviceId, string explanation) :
			base(03, 16, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevTerminateSecurityAlarm5

	/// <summary>
	/// Same four fields as the suffix-6 and suffix-7 ticket-loss classes, under (3, 17, 5).
	/// </summary>
	[System.Serializable]
	class DevActivateTicketLoss5 : MessageData
	{
		private int						deviceId;
		private string					explanation;
		private ControlType				controlType;
		private decimal					value;
		
		/// <summary>
		/// Leaves controlType at the enum's zero value and value at 0m.
		/// </summary>
		internal DevActivateTicketLoss5(): base(03, 17, 5) {}

		public DevActivateTicketLoss5(int deviceId, string explanation, ControlType controlType, decimal value) :
			base(03, 17, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.controlType = controlType;
			this.value = value;
		} 
	} // DevActivateTicketLoss5

	/// <summary>
	/// Three fields, with terminalType as a raw int, under (3, 18, 5).
	/// </summary>
	[System.Serializable]
	class DevCashUpTerminal5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		private int			terminalType;
		
		internal DevCashUpTerminal5(): base(03, 18, 5) {}

		public DevCashUpTerminal5(int deviceId, string explanation, int terminalType) :
			base(03, 18, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.terminalType = terminalType;
		} 
	}
	
	/// <summary>
	/// Same layout as the cash-up class above; second number 19.
	/// </summary>
	[System.Serializable]
	class DevUnlockTerminal5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		private int			terminalType;
		
		internal DevUnlockTerminal5(): base(03, 19, 5) {}

		public DevUnlockTerminal5(int deviceId, string explanation, int terminalType) :
			base(03, 19, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.terminalType = terminalType;
		} 
	}
	
	/// <summary>
	/// Stores a RestartMode unchecked under (3, 20, 5).
	/// </summary>
	[System.Serializable]
	class DevResetDevice5 : MessageData
	{
		private int				deviceId;
		private string			explanation;
		private RestartMode		mode;
		
		internal DevResetDevice5(): base(03, 20, 5) {}

		public DevResetDevice5(int deviceId, string explanation, RestartMode mode) :
			base(03, 20, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
			this.mode = mode;
		} 
	} // DevResetDevice5
			
	[System.Serializable]
	class DevTrafficJamModeActivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 21, 5).
		/// </summary>
		internal DevTrafficJamModeActivate5(): base(03, 21, 5) {}

		public DevTrafficJamModeActivate5(int deviceId, string explanation) :
			base(03, 21, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevTrafficJamModeActivate5

	[System.Serializable]
	class DevTrafficJamModeDeactivate5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 22, 5).
		/// </summary>
		internal DevTrafficJamModeDeactivate5(): base(03, 22, 5) {}

		public DevTrafficJamModeDeactivate5(int deviceId, string explanation) :
			base(03, 22, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevTrafficJamModeDeactivate5

	/// <summary>
	/// The last suffix-5 class, second number 23.
	/// </summary>
	[System.Serializable]
	class DevActivateNILpayment5 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevActivateNILpayment5(): base(03, 23, 5) {}

		public DevActivateNILpayment5(int deviceId, string explanation) :
			base(03, 23, 5)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateNILpayment5
	#endregion

	#region Message 03_00.04
	/// <summary>
	/// The suffix-4 set covers second numbers 0 through 13 and uses only the two-field layout. None
	/// of its classes carries a control type, value, terminal type or mode.
	/// </summary>
	[System.Serializable]
	class DevManualOpen4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 0, 4).
		/// </summary>
		internal DevManualOpen4(): base(03, 0, 4) {}
		public DevManualOpen4(int deviceId, string explanation) :
			base(03, 0, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevManualOpen4
	
	[System.Serializable]
	class DevKeepOpenActivate4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevKeepOpenActivate4(): base(03, 1, 4) {}
		public DevKeepOpenActivate4(int deviceId, string explanation) :
			base(03, 1, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepOpenActivate4
	
	[System.Serializable]
	class DevKeepOpenDeactivate4 : MessageData
	{
		private int	deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 2, 4).
		/// </summary>
		internal DevKeepOpenDeactivate4(): base(03, 2, 4) {}

		public DevKeepOpenDeactivate4(int deviceId, string explanation) :
			base(03, 2, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepOpenDeactivate4
	
	[System.Serializable]
	class DevAutomaticOpenActivate4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevAutomaticOpenActivate4(): base(03, 3, 4) {}
		public DevAutomaticOpenActivate4(int deviceId, string explanation) :
			base(03, 3, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevAutomaticOpenActivate4
	
	[System.Serializable]
	class DevAutomaticOpenDeactivate4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 4, 4).
		/// </summary>
		internal DevAutomaticOpenDeactivate4(): base(03, 4, 4) {}

		public DevAutomaticOpenDeactivate4(int deviceId, string explanation) :
			base(03, 4, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevAutomaticOpenDeactivate4
	
	[System.Serializable]
	class DevKeepLockedActivate4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevKeepLockedActivate4(): base(03, 5, 4) {}
		public DevKeepLockedActivate4(int deviceId, string explanation) :
			base(03, 5, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepLockedActivate4
	
	[System.Serializable]
	class DevKeepLockedDeactivate4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 6, 4).
		/// </summary>
		internal DevKeepLockedDeactivate4(): base(03, 6, 4) {}

		public DevKeepLockedDeactivate4(int deviceId, string explanation) :
			base(03, 6, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevKeepLockedDeactivate4
	
	[System.Serializable]
	class DevDoorManualOpen4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		internal DevDoorManualOpen4(): base(03, 7, 4) {}

		public DevDoorManualOpen4(int deviceId, string explanation) :
			base(03, 7, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorManualOpen4
	
	[System.Serializable]
	class DevDoorKeepOpenActivate4 : MessageData
	{
		private int		deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 8, 4).
		/// </summary>
		internal DevDoorKeepOpenActivate4(): base(03, 8, 4) {}

		public DevDoorKeepOpenActivate4(int deviceId, string explanation) :
			base(03, 8, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorKeepOpenActivate4
	
	[System.Serializable]
	class DevDoorKeepOpenDeactivate4 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		internal DevDoorKeepOpenDeactivate4(): base(03, 9, 4) {}
		public DevDoorKeepOpenDeactivate4(int deviceId, string explanation) :
			base(03, 9, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDoorKeepOpenDeactivate4

	[System.Serializable]
	class DevReversibleLaneActivateExit4 : MessageData
	{
		private int	deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 10, 4); the same second number as the reversible-lane exit classes of every
		/// other suffix.
		/// </summary>
		internal DevReversibleLaneActivateExit4(): base(03, 10, 4) {}
		public DevReversibleLaneActivateExit4(int deviceId, string explanation) :
			base(03, 10, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevReversibleLaneActivateExit4

	[System.Serializable]
	class DevReversibleLaneActivateEntry4 : MessageData
	{
		
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 11, 4).
		/// </summary>
		internal DevReversibleLaneActivateEntry4(): base(03, 11, 4) {}
		public DevReversibleLaneActivateEntry4(int deviceId, string explanation) :
			base(03, 11, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevReversibleLaneActivateEntry4

	[System.Serializable]
	class DevActivateLicensePlateRecognition4 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 12, 4).
		/// </summary>
		internal DevActivateLicensePlateRecognition4(): base(03, 12, 4) {}
		public DevActivateLicensePlateRecognition4(int deviceId, string explanation) :
			base(03, 12, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevActivateLicensePlateRecognition4

	/// <summary>
	/// The last suffix-4 class, second number 13.
	/// </summary>
	[System.Serializable]
	class DevDeactivateLicensePlateRecognition4 : MessageData
	{
		private int			deviceId;
		private string		explanation;
		
		/// <summary>
		/// Triple (3, 13, 4), with fields at their defaults.
		/// </summary>
		internal DevDeactivateLicensePlateRecognition4(): base(03, 13, 4) {}
		public DevDeactivateLicensePlateRecognition4(int deviceId, string explanation) :
			base(03, 13, 4)
		{
			this.deviceId = deviceId;
			this.explanation = explanation;
		} 
	} // DevDeactivateLicensePlateRecognition4
	#endregion

	#endregion
}
