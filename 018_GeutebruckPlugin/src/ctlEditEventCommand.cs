/*
 * Edits a GeutebruckEventData command. The designer binds the event lookup to EventId and the
 * control combo to ControlType through bsCommand, whose source is set by DataSource.
 * InitializeControl fills the lookup with the recorder's configured events.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using IR.Util;

namespace GeutebruckPlugin
{
    public partial class ctlEditEventCommand : XtraUserControl, ICommandEditor
    {
        public ctlEditEventCommand()
        {
            InitializeComponent();

            // Each EventControl value is added with its description as text and the enum itself as
            // value, so the binding writes an EventControl into ControlType.
            foreach (EventControl control in Enum.GetValues(typeof(EventControl)))
            {
                comboControlType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(control.GetDescription(), control));
            }
        }

        [Bindable(true)]
        [RefreshProperties(RefreshProperties.All)]
        [Category("Data")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource { get { return bsCommand.DataSource; } set { bsCommand.DataSource = value; } }

        public void InitializeControl(DeviceInfo context)
        {
            // The events are the recorder's: a camera's command reads them from its root controller.
            var deviceData = IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(context.GetRootController().Data);
            // If nothing deserializes, the lookup keeps the designer's empty typed source and
            // offers no events.
            if (deviceData != null)
            {
                bsConfiguredEvents.DataSource = deviceData.ConfiguredEvents;
            }
        }
    }
}
