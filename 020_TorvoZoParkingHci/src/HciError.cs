namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Error codes of this library, all in the 0x200 range from 0x200 to 0x20e; new codes should
	/// continue the sequence.
	/// </summary>
	public enum HciError
	{
		HciUnsupportedMessageGroup = 0x200,
		AptUnsupportedMessageGroup = 0x201,
		UnexpectedTypeOfResponse = 0x202,
		FacilityDisconnected = 0x203,
		ResponseTimedOut = 0x204,
		NoFacilityListening = 0x205,
		WrongFacilityId = 0x206,
		DisconnectMessageGroupFailed = 0x207,
		RequestsPending = 0x208,
		MessageGroupVersionMismatch = 0x209,
		MessageGroupNotEstablished = 0x20a,
		CCNumberMismatch = 0x20b,
		CarParkIdMismatch = 0x20c,
		LogonRequired = 0x20d,
		CannotCloseSession = 0x20e
	}
}
