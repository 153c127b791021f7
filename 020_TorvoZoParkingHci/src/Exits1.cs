/*
 * Handles version-1 exit messages. ProcessRequest maps each of four exit data types to its
 * matching Exit1EventArgs subclass and raises VehicleLeft with it. EnableEvents sends
 * SendExitsAutomatically1 through a Dialog with Execute(10000), either with no car park named or
 * for one checked car park id.
 */
namespace TorvoZo.Parking.Hci
{
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComVisible(false)]
    public sealed class Exits1 : MessageGroup, IExits1
    {
        private Exit1EventHandler vehicleLeft;
        /// <summary>
        /// The range checker used for the car park id in EnableEvents.
        /// </summary>
        private ParameterRanges1 check = ParameterRanges1.Ranges;

        internal Exits1(Facility facility) :
            base(facility, MessageGroupType.Exits, 1)
        {
        }

        protected override void ProcessRequest(MessageData request)
        {
            Exit1EventArgs args;

            // Each data type maps to exactly one subclass. The is test has already proved the
            // type, so the as cast cannot yield null here.
            if (request is TorvoZoTicketExitData1)
                args = new
                    TorvoZoTicketExit1EventArgs(request as TorvoZoTicketExitData1);
            else if (request is CreditCardExitData1)
                args = new
                    CreditCardExit1EventArgs(request as CreditCardExitData1);
            else if (request is ElectronicPurseExitData1)
                args = new
                    ElectronicPurseExit1EventArgs(request as ElectronicPurseExitData1);
            else if (request is ExternalCardSystemCardExitData1)
                args = new
                    ExternalCardExit1EventArgs(request as ExternalCardSystemCardExitData1);
            else
                throw new HciInternalException(string.Format(
                    CultureInfo.InvariantCulture,
                    "Unexpected request ({0}) from Parking System received.",
                    request));

            // Handlers receive the subclass instance typed as Exit1EventArgs and must test its
            // runtime type to read card or ticket fields.
            this.onVehicleLeft(args);
        }

        public void EnableEvents(bool enable)
        {
            // Uses ControlType.DefaultValue with 0 in place of a car park id.
            Dialog dialog = new Dialog(this,
                new SendExitsAutomatically1(enable, ControlType.DefaultValue, 0));

            dialog.Execute(10000);
        }

        public void EnableEvents(bool enable, int carParkId)
        {
            // The id is checked before the dialog is built.
            check.CarParkId(carParkId);

            Dialog dialog = new Dialog(this,
                new SendExitsAutomatically1(enable, ControlType.CarPark, carParkId));

            dialog.Execute(10000);
        }

        public event Exit1EventHandler VehicleLeft
        {
            // Synchronized locks the instance, so concurrent add and remove calls can't lose a
            // handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { vehicleLeft += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { vehicleLeft -= value; }
        }

        private void onVehicleLeft(Exit1EventArgs a)
        {
            // With no subscribers the field is null and the exit is not reported.
            if (vehicleLeft != null)
                vehicleLeft(this, a);
        }
    }
}
