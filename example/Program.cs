/*
 * Builds a grid view through the DevGridEx extension methods: adds four columns, renames captions
 * while reordering and hiding by dictionary, hides Age, shows Memo, then prints each column's
 * name, caption, visibility and position.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using Torvoza.DevGridEx;

GridView gridView = new GridView();
gridView.AddColumn("Id", "ID");
gridView.AddColumns(new Dictionary<string, string> { { "Name", "Name" }, { "Age", "Age" }, { "Memo", "Memo" } });
gridView.SetCaption("Id", "번호");
gridView.SetCaption(true, true, new Dictionary<string, string> { { "Name", "이름" }, { "Age", "나이" }, { "Id", "번호" } });
gridView.SetColumnsVisible(false, "Age");
gridView.SetColumnsVisible("Memo");
gridView.ForColumns(column => Console.WriteLine($"{column.FieldName}\t{column.Caption}\tVisible={column.Visible}\tVisibleIndex={column.VisibleIndex}"));
