// Stand-in for the DevExpress WinForms grid, which no package registry here serves: only what DevGrid calls.
using System;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        internal GridColumnCollection Collection;
        private bool visible;

        public string FieldName { get; set; }

        public string Caption { get; set; }

        /// <summary>
        /// 표시 순서에 자리가 있는 동안 true. true로 바꾸면 맨 뒤에 표시
        /// </summary>
        public bool Visible
        {
            get { return Collection == null ? visible : VisibleIndex >= 0; }
            set
            {
                if (value != Visible)
                {
                    VisibleIndex = value ? int.MaxValue : -1;
                }
            }
        }

        /// <summary>
        /// 표시 순서의 위치, 감춘 컬럼은 -1. 0 이상이면 그 자리로 옮겨 표시(끝을 넘으면 맨 뒤)
        /// </summary>
        public int VisibleIndex
        {
            get { return Collection == null ? -1 : Collection.VisibleColumns.IndexOf(this); }
            set
            {
                if (Collection == null)
                {
                    visible = value >= 0;
                    return;
                }
                Collection.VisibleColumns.Remove(this);
                if (value >= 0)
                {
                    Collection.VisibleColumns.Insert(Math.Min(value, Collection.VisibleColumns.Count), this);
                }
            }
        }
    }
}
