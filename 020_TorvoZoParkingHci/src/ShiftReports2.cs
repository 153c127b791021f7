/*
 * Requests a version-2 shift report for one device and returns it as IShiftReport. The device id
 * is checked for 1 to 999, then a RequestShiftReport2 dialog is executed. The type of the response
 * decides which report object is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>ShiftReports2</b>.<br>
	/// Available methods of this group:<br>
	/// <b>IShiftReport GetShiftReport(int deviceId)</b>
    ///</summary>
	///	<seealso cref="IShiftReports2"/>
    [Guid("C487A6EF-13E2-47f5-8A69-43AFD6663740")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ShiftReports2 : MessageGroup, IShiftReports2
    {
        private readonly ParameterRanges2 check = ParameterRanges2.Ranges;

        internal ShiftReports2(Facility facility) : base(facility, MessageGroupType.ShiftReports, 2)
        {
        }

        public IShiftReport GetShiftReport(int deviceId)
        {
            this.check.DeviceId(deviceId);

            var dialog = new Dialog(this, new RequestShiftReport2(deviceId));
            dialog.Execute(10000);
            // Any response other than a pay-station one goes through the as cast below. A response
            // of a third type therefore becomes null there, and reading ApmShiftReport throws
            // NullReferenceException.
            if (dialog.Response is PayStationShiftReportData2)
            {
                return (dialog.Response as PayStationShiftReportData2).PayStationShiftReport;
            }

            return (dialog.Response as AutomaticPayStationShiftReportData2).ApmShiftReport;
        }
    }
}
