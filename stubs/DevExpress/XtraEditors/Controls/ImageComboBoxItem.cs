// Stand-in for DevExpress.XtraEditors.Controls.ImageComboBoxItem and its collection (DevExpress WinForms):
// an item of an image combo box, its text and its value.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value)
        {
            Description = description;
            Value = value;
        }

        public string Description { get; }
        public object Value { get; }
    }

    public class ImageComboBoxItemCollection : List<ImageComboBoxItem>
    {
    }
}
