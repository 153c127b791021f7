// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms): the editors its columns use.
using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid
{
    public partial class GridControl
    {
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
    }
}
