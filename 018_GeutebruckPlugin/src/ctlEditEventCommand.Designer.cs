using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace GeutebruckPlugin
{
    public partial class ctlEditEventCommand
    {
        private IContainer components;
        private LookUpEdit lookUpDevices;
        private LabelControl labelControl1;
        private BindingSource bsConfiguredEvents;
        private BindingSource bsCommand;
        private ImageComboBoxEdit comboControlType;
        private LabelControl labelControl2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lookUpDevices = new LookUpEdit();
            this.labelControl1 = new LabelControl();
            this.comboControlType = new ImageComboBoxEdit();
            this.labelControl2 = new LabelControl();
            this.bsCommand = new BindingSource(this.components);
            this.bsConfiguredEvents = new BindingSource(this.components);
            ((ISupportInitialize)this.lookUpDevices.Properties).BeginInit();
            ((ISupportInitialize)this.comboControlType.Properties).BeginInit();
            ((ISupportInitialize)this.bsCommand).BeginInit();
            ((ISupportInitialize)this.bsConfiguredEvents).BeginInit();
            this.SuspendLayout();
            this.lookUpDevices.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.lookUpDevices.DataBindings.Add(new Binding("EditValue", this.bsCommand, "EventId", true));
            this.lookUpDevices.Location = new Point(58, 12);
            this.lookUpDevices.Name = "lookUpDevices";
            this.lookUpDevices.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.lookUpDevices.Properties.Columns.AddRange(new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Name", "Name", 37, FormatType.None, "", true, HorzAlignment.Near),
                new LookUpColumnInfo("Description", "Description", 63, FormatType.None, "", true, HorzAlignment.Near)
            });
            this.lookUpDevices.Properties.DataSource = this.bsConfiguredEvents;
            this.lookUpDevices.Properties.DisplayMember = "Name";
            this.lookUpDevices.Properties.NullText = "";
            this.lookUpDevices.Properties.ValueMember = "EventId";
            this.lookUpDevices.Size = new Size(246, 20);
            this.lookUpDevices.TabIndex = 0;
            this.labelControl1.Location = new Point(10, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(32, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Event";
            this.comboControlType.DataBindings.Add(new Binding("EditValue", this.bsCommand, "ControlType", true));
            this.comboControlType.Location = new Point(58, 38);
            this.comboControlType.Name = "comboControlType";
            this.comboControlType.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            this.comboControlType.Size = new Size(246, 20);
            this.comboControlType.TabIndex = 2;
            this.labelControl2.Location = new Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(42, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Control";
            this.bsCommand.DataSource = typeof(GeutebruckEventData);
            this.bsConfiguredEvents.DataSource = typeof(SystemEventData);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.comboControlType);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookUpDevices);
            this.Name = "ctlEditEventCommand";
            this.Size = new Size(314, 78);
            ((ISupportInitialize)this.lookUpDevices.Properties).EndInit();
            ((ISupportInitialize)this.comboControlType.Properties).EndInit();
            ((ISupportInitialize)this.bsCommand).EndInit();
            ((ISupportInitialize)this.bsConfiguredEvents).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
