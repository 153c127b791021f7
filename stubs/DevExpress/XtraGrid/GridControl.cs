// Stand-in for DevExpress.XtraGrid.GridControl (DevExpress WinForms): a grid that keeps its data source and
// shows it through its main view (a GridView unless one is set).
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : Control
    {
        private BaseView mainView;

        public object DataSource { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                if (value != null)
                    value.GridControl = this;
            }
        }

        /// <summary>Creates the default main view if none is set.</summary>
        public void ForceInitialize()
        {
            if (MainView == null)
                MainView = new GridView();
        }
    }
}
