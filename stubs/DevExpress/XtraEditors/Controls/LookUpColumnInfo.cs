// Stand-in for DevExpress.XtraEditors.Controls.LookUpColumnInfo and its collection (DevExpress WinForms): a
// column of a look-up editor's drop-down.
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// This stub drops formatType, formatString and alignment; DevExpress keeps them on the column.
    /// </summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        {
            FieldName = fieldName;
            Caption = caption;
            Width = width;
            Visible = visible;
        }

        public string FieldName { get; }
        public string Caption { get; }
        public int Width { get; }
        public bool Visible { get; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }
}
