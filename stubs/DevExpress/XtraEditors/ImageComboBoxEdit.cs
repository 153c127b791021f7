// Stand-in for DevExpress.XtraEditors.ImageComboBoxEdit (DevExpress WinForms): picks one of its items; the
// value is the item's Value, the text its Description.
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ImageComboBoxEdit : BaseEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();

        protected override string GetDisplayText(object value) =>
            Properties.Items.FirstOrDefault(i => Equals(i.Value, value))?.Description ?? "";
    }
}
