// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit (DevExpress WinForms): the
// settings of a picture editor; a printed cell is an empty picture brick unless a subclass draws one.
using DevExpress.XtraPrinting;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public virtual string EditorTypeName => "PictureEdit";

        public virtual IVisualBrick GetBrick(PrintCellHelperInfo info) => new ImageBrick();
    }
}
