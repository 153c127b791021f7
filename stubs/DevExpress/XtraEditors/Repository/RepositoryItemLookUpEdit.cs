// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit (DevExpress WinForms): a look-up
// editor's data source, its columns and the members it shows and keeps.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }

        /// <summary>The row of the data source whose ValueMember is the given value.</summary>
        public object GetDataSourceRowByKeyValue(object value)
        {
            if (value == null || !(DataSource is IEnumerable rows))
                return null;
            foreach (var row in rows)
            {
                if (Equals(TypeDescriptor.GetProperties(row)[ValueMember]?.GetValue(row), value))
                    return row;
            }
            return null;
        }
    }
}
