// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress WinForms): an editor's settings,
// initialised between BeginInit and EndInit.
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
