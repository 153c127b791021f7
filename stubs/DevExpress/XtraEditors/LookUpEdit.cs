// Stand-in for DevExpress.XtraEditors.LookUpEdit (DevExpress WinForms): picks a row of a data source; the
// value is the row's ValueMember, the text its DisplayMember.
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : BaseEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        protected override string GetDisplayText(object value)
        {
            var row = Properties.GetDataSourceRowByKeyValue(value);
            return row == null ? Properties.NullText : TypeDescriptor.GetProperties(row)[Properties.DisplayMember]?.GetValue(row)?.ToString();
        }
    }
}
