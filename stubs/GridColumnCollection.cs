// Stand-in for the DevExpress WinForms grid, which no package registry here serves: only what DevGrid calls.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columns = new List<GridColumn>();
        internal readonly List<GridColumn> VisibleColumns = new List<GridColumn>();

        /// <summary>
        /// FieldName이 같은 컬럼, 없으면 null
        /// </summary>
        public GridColumn this[string fieldName]
        {
            get { return columns.Find(column => column.FieldName == fieldName); }
        }

        /// <summary>
        /// 컬럼추가. 추가 전에 Visible이었으면 맨 뒤에 표시
        /// </summary>
        public void Add(GridColumn column)
        {
            bool visible = column.Visible;
            column.Collection = this;
            columns.Add(column);
            column.Visible = visible;
        }

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = new GridColumn { FieldName = fieldName, Caption = caption, Visible = true };
            Add(column);
            return column;
        }

        public IEnumerator<GridColumn> GetEnumerator()
        {
            return columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
