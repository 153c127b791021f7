// Stand-in for DevExpress.XtraEditors.PictureEdit (DevExpress WinForms): an editor showing a picture; it
// has no text.
namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        public virtual string EditorTypeName => "PictureEdit";

        protected override string GetDisplayText(object value) => string.Empty;
    }

    /// <summary>A grid cell handed to an editor's settings for printing.</summary>
    public class PrintCellHelperInfo
    {
        public object EditValue { get; set; }
    }
}
