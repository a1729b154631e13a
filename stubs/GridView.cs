// Stand-in for the DevExpress WinForms grid, which no package registry here serves: only what DevGrid calls.
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
    }
}
