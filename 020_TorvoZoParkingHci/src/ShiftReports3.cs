/*
 * Provides version-3 shift report and cash level requests for one device. Each method checks the
 * device id for 1 to 999, runs a Dialog with the matching request message, and then reads
 * dialog.Response once Execute has returned. The shift report accepts one response type, while
 * cash levels branch between pay-station and automatic pay machine data.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>ShiftReports3</b>.<br>	
	/// Available methods of this group:<br>
	/// <b>IShiftReport GetShiftReport(int deviceId)</b><br>
	/// <b>ICashLevel GetCashLevel(int deviceId)</b>
    ///</summary>
	/// <seealso cref="IShiftReports3"/>
    [Guid("BB0CC848-0D94-4f02-960B-FFEB1E1B0585")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class ShiftReports3 : MessageGroup, IShiftReports3
    {
        private readonly ParameterRanges3 check = ParameterRanges3.Ranges;

        internal ShiftReports3(Facility facility) : base(facility, MessageGroupType.ShiftReports, 3)
        {
        }

        public IShiftReport GetShiftReport(int deviceId)
        {
            this.check.DeviceId(deviceId);

            var dialog = new Dialog(this, new RequestShiftReport3(deviceId));
            dialog.Execute(10000);
            // Only a PayStationShiftReportData3 response is handled. Any other response makes the
            // as cast null, and the property access then throws NullReferenceException.
            return (dialog.Response as PayStationShiftReportData3).PayStationShiftReport;
        }
        public ICashLevel GetCashLevel(int deviceId)
        {
            this.check.DeviceId(deviceId);

            var dialog = new Dialog(this, new RequestCashLevels3(deviceId));
            dialog.Execute(10000);
            // A pay-station response yields PayStationCashLevel. Any other response is cast to
            // AutomaticPayMachineCashLevelData3, so a third type throws NullReferenceException.
            if (dialog.Response is PayStationCashLevelData3)
            {
                return (dialog.Response as PayStationCashLevelData3).PayStationCashLevel;
            }

            return (dialog.Response as AutomaticPayMachineCashLevelData3).ApmCashLevels;
        }
    }
}
