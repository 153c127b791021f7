using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>StaffManagement1</b>.<br>
	/// Available methods of this group:<br>
	/// <b>IStaff1 GetStaffData(int personalId)</b>
    ///</summary>
	/// <seealso cref="IStaffManagement1"/>
    [Guid("35F42F64-2095-4b0a-8FC5-52F77BA6B4A0")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class StaffManagement1 : MessageGroup, IStaffManagement1
    {
        private ParameterRanges1 check = ParameterRanges1.Ranges;

        internal StaffManagement1(Facility facility) : base(facility, MessageGroupType.StaffManagement, 1)
        {
        }

        public IStaff1 GetStaffData(int personalId)
        {
            // A personalId outside 0..9999 throws ArgumentOutOfRangeException before any dialog is
            // created.
            this.check.PersonalId(personalId);

            Dialog dialog = new Dialog(this, new RequestStaffData1(personalId));
            // Blocks until the reply arrives or the 10000 timeout passes.
            dialog.Execute(10000);
            // If the response is not StaffData1, the as cast gives null and reading StaffData
            // throws.
            return (dialog.Response as StaffData1).StaffData;
        }
    }
}
