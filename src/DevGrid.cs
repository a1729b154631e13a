using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;

namespace Torvoza.DevGridEx
{
    public static class DevGrid
    {
        /// <summary>
        /// GridView 컬럼추가
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="fieldName">데이터필드명</param>
        /// <param name="caption">캡션(컬럼이름)</param>
        /// <returns></returns>
        public static GridColumn AddColumn(this GridView gridView, string fieldName, string caption)
        {
            return gridView.Columns.AddVisible(fieldName, caption);
        }

        /// <summary>
        /// GridView 컬럼추가
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="columns">추가할 컬럼 목록</param>
        public static void AddColumns(this GridView gridView, IDictionary<string, string> columns)
        {
            foreach (KeyValuePair<string, string> item in columns)
            {
                GridColumn column = new GridColumn
                {
                    Visible = true,
                    FieldName = item.Key,
                    Caption = item.Value
                };
                // Unlike AddColumn, this does not return the columns it creates. Read them back
                // from gridView.Columns by field name.
                gridView.Columns.Add(column);
            }
        }

        /// <summary>
        /// GridView 컬럼 캡션 변경
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="fieldName">데이터필드명</param>
        /// <param name="caption">캡션(컬럼이름)</param>
        public static void SetCaption(this GridView gridView, string fieldName, string caption)
        {
            // An unknown field name is ignored, not reported.
            if (gridView.Columns[fieldName] == null) return;
            gridView.Columns[fieldName].Caption = caption;
        }

        /// <summary>
        /// GridView 여러개 컬럼 캡션 변경
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="captions">변경할 컬럼 목록</param>
        public static void SetCaption(this GridView gridView, IDictionary<string, string> captions)
        {
            // Only renames, so column order and visibility stay as they are.
            SetCaption(gridView, false, false, captions);
        }

        /// <summary>
        /// GridView 여러개 컬럼 캡션 변경
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="autoSorting">변경한 컬럼 목록 순서대로 정렬</param>
        /// <param name="autoHideUndefinedColumns">변경한 컬럼 목록에 없는 컬럼은 자동 감춤</param>
        /// <param name="captions">변경할 컬럼 목록</param>
        public static void SetCaption(this GridView gridView, bool autoSorting, bool autoHideUndefinedColumns, IDictionary<string, string> captions)
        {
            // Counts only the columns that get placed, so the renamed columns take the leading
            // visible positions 0, 1, 2 and so on.
            int idx = 0;

            // 순서대로 컬럼명(캡션명) 변경
            foreach (KeyValuePair<string, string> item in captions)
            {
                if (gridView.Columns[item.Key] != null)
                {
                    gridView.Columns[item.Key].Caption = item.Value;

                    if (autoSorting)
                    {
                        // VisibleIndex follows the dictionary's enumeration order and counts only
                        // fields found in the grid, so skipped keys leave no gap. Example: with
                        // keys A, X, B and no column X, A gets 0 and B gets 1.
                        gridView.Columns[item.Key].VisibleIndex = idx++;	//컬럼순서 자동설정
                    }
                }
            }

            // 변경된 컬럼 외에 리스트 그대로 출력됨 방지(폼생성 시)
            if (autoHideUndefinedColumns)
            {
                // Runs after the renaming loop and only hides columns. A column hidden earlier
                // stays hidden even if its field is in captions, unless autoSorting gave it a
                // VisibleIndex above.
                foreach (GridColumn item in gridView.Columns)
                {
                    // The match is made through the dictionary's own key comparer, so it follows
                    // whatever case rule that dictionary was built with.
                    if (!captions.ContainsKey(item.FieldName))
                    {
                        item.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// 컬럼 show
        /// </summary>
        /// <param name="gridView">그리드뷰</param>
        /// <param name="fieldNames">표시할 컬럼목록</param>
        public static void SetColumnsVisible(this GridView gridView, params string[] fieldNames)
        {
            SetColumnsVisible(gridView, true, fieldNames);
        }

        /// <summary>
        /// 컬럼 show/hide
        /// </summary>
        /// <param name="gridView">그리드뷰</param>
        /// <param name="visible">show/hide</param>
        /// <param name="fieldNames">대상 컬럼목록</param>
        public static void SetColumnsVisible(this GridView gridView, bool visible, params string[] fieldNames)
        {
            // An empty list is a no-op, so calling with no names never touches the grid.
            if (fieldNames == null || fieldNames.Length == 0) return;

            foreach (var fieldName in fieldNames)
            {
                if (gridView.Columns[fieldName] != null)
                {
                    gridView.Columns[fieldName].Visible = visible;
                }
            }
        }

        /// <summary>
        /// GridView의 컬럼 루프
        /// </summary>
        /// <param name="gridView">GridView</param>
        /// <param name="action">액션</param>
        /// <param name="fieldNames">루프를 돌 컬럼의 FieldName. 없으면 전체</param>
        public static void ForColumns(this GridView gridView, Action<GridColumn> action, params string[] fieldNames)
        {
            // Null or empty means every column, which is the opposite of SetColumnsVisible, where
            // an empty list changes nothing.
            if (fieldNames == null || fieldNames.Length == 0)
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    action(column);
                }
                return;
            }

            foreach (var fieldName in fieldNames)
            {
                // Field names that are not in the grid are skipped quietly. A name given twice
                // runs the action twice on the same column.
                if (gridView.Columns[fieldName] != null)
                {
                    action(gridView.Columns[fieldName]);
                }
            }
        }
    }
}
