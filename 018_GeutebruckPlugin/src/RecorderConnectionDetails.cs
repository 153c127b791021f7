/*
 * Connection and behaviour settings for one recorder, extending ServerConnectionDetailsBase with
 * monitoring, overlay, PTZ speed and export options shown in a grouped property editor. The
 * constructor sets the defaults a new recorder starts with, and IsPropertyVisible lets the editor
 * hide a property depending on the debug flag.
 */
using System.ComponentModel;
using IR.Integration.Util;
using IR.Util;
using System.ComponentModel.DataAnnotations;

namespace GeutebruckPlugin
{
    public class RecorderConnectionDetails : ServerConnectionDetailsBase, IDynamicPropertyVisibility
    {
        public RecorderConnectionDetails()
        {
            // Joins the names of every ElleviaActionCodeWrapper member with commas, so a new
            // recorder starts with each action type selected; EnumList on the property ties the
            // editor's dropdown to the same type.
            ValidActions = string.Join(",", ElleviaActionCodeWrapper.GetNames(typeof(ElleviaActionCodeWrapper)));
            MonitorActions = true;
            // PTZ speeds start at 15, inside the 1 to int.MaxValue range set by their Range
            // attributes.
            PanTiltSpeed = 15;
            BufferSize = 100;
            ZoomSpeed = 15;
            FocusSpeed = 15;
        }

        [Display(GroupName = "Monitoring/")]
        [IR.Integriti.Integration.Interface.EnumList(typeof(ElleviaActionCodeWrapper))]
        [Category("Monitoring")]
        [Description("Allows the types of Actions received from the Server to be filtered based on action type.\r\nSelect the action types to be monitored from the dropdown list.\r\nNOTE: If no items are selected, all action types will be logged. Disable 'Monitor Actions' to stop receiving all action events.")]
        [DisplayName("Valid Actions")]
        public string ValidActions { get; set; }

        [Description("Set to true to add an overlay containing the current Timestamp of the currently playing video stream to any video streams opened for child Cameras of this Recorder.")]
        [DisplayName("Show Timestamp")]
        [Category("Overlays")]
        [Display(GroupName = "Overlays/")]
        public bool ShowTimestamp { get; set; }

        [Display(GroupName = "PTZ Control/")]
        [Category("PTZ Control")]
        [Description("Select the default speed of Pan and Tilt PTZ Operations.")]
        [DisplayName("Default Pan/Tilt Speed")]
        [Range(1, int.MaxValue)]
        public int PanTiltSpeed { get; set; }

        [Display(GroupName = "PTZ Control/")]
        [Category("PTZ Control")]
        [Description("Select the default speed of Zoom PTZ Operations.")]
        [DisplayName("Default Zoom Speed")]
        [Range(1, int.MaxValue)]
        public int ZoomSpeed { get; set; }

        [Display(GroupName = "PTZ Control/")]
        [Category("PTZ Control")]
        [Description("Select the default speed of Focus PTZ Operations.")]
        [DisplayName("Default Focus Speed")]
        [Range(1, int.MaxValue)]
        public int FocusSpeed { get; set; }

        [Display(GroupName = "Export/")]
        [Category("Export")]
        [Description("Select the video format to be used for exported video clips.")]
        [DisplayName("Export Video File Format")]
        public VideoFormat ExportVideoFormat { get; set; }

        [Display(GroupName = "Export/")]
        [Category("Export")]
        [Description("Select the video format to be used for exported frames.")]
        [DisplayName("Export Frame File Format")]
        public SnapshotFormat ExportFrameFormat { get; set; }

        /// <summary>The recorder as logs name it: its address.</summary>
        public string GetRecorderId()
        {
            // Address comes from ServerConnectionDetailsBase, so two recorders with the same
            // address share an id.
            return Address;
        }

        public bool IsPropertyVisible(string propertyName)
        {
            // PrintConfig is shown only when SystemData.Debug is true; every other property is
            // always visible.
            if (propertyName == nameof(PrintConfig))  
            {
                return SystemData.Debug;
            }
            return true;
        }
    }
}
