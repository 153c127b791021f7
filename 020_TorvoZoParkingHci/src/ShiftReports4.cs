/*
 * Provides version-4 shift report and cash level requests for one device. Each method checks the
 * device id for 1 to 999, runs a Dialog with the matching request message, and then reads
 * dialog.Response once Execute has returned. The shift report accepts one response type, while
 * cash levels branch between pay-station and automatic pay machine data.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>ShiftReports4</b>.<br>
	/// Available methods of this group:<br>
	/// <b>IShiftReport GetShiftReport(int deviceId)</b><br>
	/// <b>ICashLevel GetCashLevel(int deviceId)</b>
    ///</summary>
	/// <seealso cref="IShiftReports4"/>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("E4104CA9-FA24-42f3-B44C-B8B48BBC45D4")]
    [ComVisible(false)]
    public sealed class ShiftReports4 : MessageGroup, IShiftReports4
    {
        private readonly ParameterRanges4 check = ParameterRanges4.Ranges;

        internal ShiftReports4(Facility facility) : base(facility, MessageGroupType.ShiftReports, 4)
        {
        }

        public IShiftReport GetShiftReport(int deviceId)
        {
            this.check.DeviceId(deviceId);

            var dialog = new Dialog(this, new RequestShiftReport4(deviceId));
            dialog.Execute(10000);
            // Only a PayStationShiftReportData4 response is handled. Any other response makes the
            // as cast null, and the property access then throws NullReferenceException.
            return (dialog.Response as PayStationShiftReportData4).PayStationShiftReport;
        }
        public ICashLevel GetCashLevel(int deviceId)
        {
            this.check.DeviceId(deviceId);

            var dialog = new Dialog(this, new RequestCashLevels4(deviceId));
            dialog.Execute(10000);
            // A pay-station response yields PayStationCashLevel. Any other response is cast to
            // AutomaticPayMachineCashLevelData4, so a third type throws NullReferenceException.
            if (dialog.Response is PayStationCashLevelData4)
            {
                return (dialog.Response as PayStationCashLevelData4).PayStationCashLevel;
            }

            return (dialog.Response as AutomaticPayMachineCashLevelData4).ApmCashLevels;
        }
    }
}
