/*
 * Sends version-1 intercom call and video monitoring commands between two intercom points. Each of
 * the four methods first checks both intercom ids through the shared ParameterRanges1 instance.
 * That check throws ArgumentOutOfRangeException for any id outside 0 to 9999. The method then
 * wraps a request message carrying both point types and ids in a Dialog tied to this group and
 * runs it with Execute(10000). The methods return nothing, and only the ids are checked; the point
 * types are passed on as given.
 */
using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// This is the message group type <b>IntercomVideo1</b>.<br>
	/// Available methods of this group:<br>
	/// <b>ActivateIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)</b><br>
	/// <b>EndIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)</b><br>
	/// <b>void ActivateVideoMonitoring(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)</b><br>
	/// <b>void EndVideoMonitoring(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)</b><br>
    ///</summary>
	/// <seealso cref="IIntercomVideo1"/>
    [Guid("E0DBCB0B-0408-49f6-B029-55F84562D44C")]
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IntercomVideo1 : MessageGroup, IIntercomVideo1
    {
        /// <summary>
        /// Version-1 limits. IntercomVideo2 holds ParameterRanges2 instead, because its monitoring
        /// calls also need the MonitorId check that exists only there.
        /// </summary>
        private ParameterRanges1 check = ParameterRanges1.Ranges;
        internal IntercomVideo1(Facility facility) : base(facility, MessageGroupType.IntercomVideo, 1)
        {
        }

		public void ActivateIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)
		{
			// Both ids are checked before the Dialog is created, so an id of 10000 or -1 on either
			// side throws and no request is built.
			this.check.IntercomId(intercomId1);
			this.check.IntercomId(intercomId2);

			Dialog dialog = new Dialog(this, new ActivateIntercomCall1(intercomType1, intercomId1, intercomType2, intercomId2));
			dialog.Execute(10000);
		}

		public void EndIntercomCall(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)
		{
			this.check.IntercomId(intercomId1);
			this.check.IntercomId(intercomId2);

			Dialog dialog = new Dialog(this, new EndIntercomCall1(intercomType1, intercomId1, intercomType2, intercomId2));
			dialog.Execute(10000);
		}

        public void ActivateVideoMonitoring(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)
        {
            this.check.IntercomId(intercomId1);
            this.check.IntercomId(intercomId2);

            Dialog dialog = new Dialog(this, new ActivateVideoMonitoring1(intercomType1, intercomId1, intercomType2, intercomId2));
            dialog.Execute(10000);
        }

        public void EndVideoMonitoring(IntercomPointType intercomType1, int intercomId1, IntercomPointType intercomType2, int intercomId2)
        {
            this.check.IntercomId(intercomId1);
            this.check.IntercomId(intercomId2);

            Dialog dialog = new Dialog(this, new EndVideoMonitoring1(intercomType1, intercomId1, intercomType2, intercomId2));
			dialog.Execute(10000);
        }
    }
}
