// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox (DevExpress WinForms): the
// items of an image combo box.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
    }
}
