/*
 * Requests a version-1 shift report for one device and returns it as IShiftReport. The device id
 * is checked for 1 to 999, then a RequestShiftReport1 dialog is executed. The type of the response
 * decides which report object is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>ShiftReports1</b>.<br>
	/// Available methods of this group:<br>
	/// <b>IShiftReport GetShiftReport(int deviceId)</b>
    ///</summary>
	/// <seealso cref="IShiftReports1"/>
    [Guid("9CED9208-7288-4979-9AF2-342257DF2F3B")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ShiftReports1 : MessageGroup, IShiftReports1
    {
        private readonly ParameterRanges1 check = ParameterRanges1.Ranges;

        internal ShiftReports1(Facility facility) : base(facility, MessageGroupType.ShiftReports, 1)
        {
        }

        public IShiftReport GetShiftReport(int deviceId)
        {
            this.check.DeviceId(deviceId);

            var dialog = new Dialog(this, new RequestShiftReport1(deviceId));
            dialog.Execute(10000);
            // Any response other than a pay-station one goes through the as cast below. A response
            // of a third type therefore becomes null there, and reading ApmShiftReport throws
            // NullReferenceException.
            if (dialog.Response is PayStationShiftReportData1)
            {
                return (dialog.Response as PayStationShiftReportData1).PayStationShiftReport;
            }

            return (dialog.Response as AutomaticPayStationShiftReportData1).ApmShiftReport;
        }
    }
}
