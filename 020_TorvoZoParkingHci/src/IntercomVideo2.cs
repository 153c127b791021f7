using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>IntercomVideo2</b>.<br>
	/// Available methods of this group:<br>
	/// <b>void ActivateIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)</b><br>
	/// <b>void EndIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)</b><br>
	/// <b>void ActivateVideoMonitoring(IntercomPointType intercomType1, int intercomId1, int monitorId, IntercomPointType intercomType2, int intercomId2)</b><br>
	/// <b>void EndVideoMonitoring(IntercomPointType intercomType1, int intercomId1, int monitorId, IntercomPointType intercomType2, int intercomId2)</b>
	/// </summary>
	/// <seealso cref="IIntercomVideo2"/>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A0F86E9A-623D-4334-8940-5679E87A1777")]
    [ComVisible(false)]
    public sealed class IntercomVideo2 : MessageGroup, IIntercomVideo2
    {
        /// <summary>
        /// The version 2 ranges add MonitorId, which the video methods below need.
        /// </summary>
        private ParameterRanges2 check = ParameterRanges2.Ranges;
        internal IntercomVideo2(Facility facility) : base(facility, MessageGroupType.IntercomVideo, 2)
        {
        }

		/// <summary>
		/// Both intercom ids must lie in 0..9999. The point types are not checked.
		/// </summary>
		public void ActivateIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)
		{
			this.check.IntercomId(intercomId1);
			this.check.IntercomId(intercomId2);

			Dialog dialog = new Dialog(this, new ActivateIntercomCall2(intercomType1, intercomId1, intercomType2, intercomId2));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Both intercom ids are checked against 0..9999 before the call is ended.
		/// </summary>
		public void EndIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)
		{
			this.check.IntercomId(intercomId1);
			this.check.IntercomId(intercomId2);

			Dialog dialog = new Dialog(this, new EndIntercomCall2(intercomType1, intercomId1, intercomType2, intercomId2));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Unlike version 1, a monitor id in 0..9999 is required in addition to both intercom ids.
		/// </summary>
		public void ActivateVideoMonitoring(IntercomPointType intercomType1, int intercomId1, int monitorId, IntercomPointType intercomType2, int intercomId2)
		{
			this.check.IntercomId(intercomId1);
			// All three ids are checked before the dialog is built, so one bad value means nothing
			// is sent.
			this.check.MonitorId(monitorId);
			this.check.IntercomId(intercomId2);

			Dialog dialog = new Dialog(this, new ActivateVideoMonitoring2(intercomType1, intercomId1, monitorId, intercomType2, intercomId2));
			dialog.Execute(10000);
		}

		/// <summary>
		/// Takes the same parameters and checks as ActivateVideoMonitoring.
		/// </summary>
		public void EndVideoMonitoring(IntercomPointType intercomType1, int intercomId1, int monitorId, IntercomPointType intercomType2, int intercomId2)
		{
			this.check.IntercomId(intercomId1);
			this.check.MonitorId(monitorId);
			this.check.IntercomId(intercomId2);

			Dialog dialog = new Dialog(this, new EndVideoMonitoring2(intercomType1, intercomId1, monitorId, intercomType2, intercomId2));
			dialog.Execute(10000);
		}
    }
}
