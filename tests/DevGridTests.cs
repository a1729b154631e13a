/*
 * Tests the DevGridEx extension methods on a fresh three-column grid, checking each result through
 * a layout string of field name, caption and visible index per column. They fix that added columns
 * show in order, that plain SetCaption only renames, that the two-flag overload can move listed
 * columns first and hide the rest, and how visibility and visiting by name treat unknown names.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Torvoza.DevGridEx.Tests
{
    public class DevGridTests
    {
        private static GridView NewGrid()
        {
            GridView gridView = new GridView();
            // The tests expect A, B and C at visible indexes 0, 1 and 2, the order the dictionary
            // lists them.
            gridView.AddColumns(new Dictionary<string, string> { { "A", "a" }, { "B", "b" }, { "C", "c" } });
            return gridView;
        }

        private static string Layout(GridView gridView)
        {
            // Walks columns in the order added, not display order, so hidden columns still appear,
            // with index -1.
            return string.Join(" ", gridView.Columns.Select(c => c.FieldName + ":" + c.Caption + ":" + c.VisibleIndex));
        }

        [Fact]
        public void AddColumnsAddsVisibleColumnsInOrder()
        {
            GridView gridView = NewGrid();
            GridColumn column = gridView.AddColumn("D", "d");

            Assert.Same(column, gridView.Columns["D"]);
            Assert.True(column.Visible);
            Assert.Equal("A:a:0 B:b:1 C:c:2 D:d:3", Layout(gridView));
        }

        [Fact]
        public void SetCaptionRenamesOnly()
        {
            GridView gridView = NewGrid();
            gridView.SetColumnsVisible(false, "B");
            gridView.SetCaption("A", "Name");
            gridView.SetCaption(new Dictionary<string, string> { { "C", "Age" }, { "B", "Id" }, { "X", "x" } });

            // B is renamed yet stays hidden, C moves up to 1, and key X adds no column.
            Assert.Equal("A:Name:0 B:Id:-1 C:Age:1", Layout(gridView));
        }

        [Fact]
        public void SetCaptionLaysOutListedColumnsFirst()
        {
            GridView gridView = NewGrid();
            gridView.AddColumn("D", "d");
            Dictionary<string, string> captions = new Dictionary<string, string> { { "C", "Age" }, { "X", "x" }, { "A", "Name" } };

            gridView.SetCaption(true, false, captions);
            // Listed C and A take 0 and 1 in dictionary order; unlisted B and D follow in their
            // earlier order.
            Assert.Equal("A:Name:1 B:b:2 C:Age:0 D:d:3", Layout(gridView));

            gridView.SetCaption(true, true, captions);
            Assert.Equal("A:Name:1 B:b:-1 C:Age:0 D:d:-1", Layout(gridView));

            gridView.SetCaption(false, true, new Dictionary<string, string> { { "B", "Id" }, { "C", "Age" } });
            Assert.Equal("A:Name:-1 B:Id:-1 C:Age:0 D:d:-1", Layout(gridView));
        }

        [Fact]
        public void AutoHideKeepsColumnsByTheDictionarysComparer()
        {
            GridView gridView = NewGrid();
            gridView.SetCaption(false, true, new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { { "a", "Name" } });

            // Key a keeps A visible through the ignore-case comparer, though the caption stays a.
            Assert.Equal("A:a:0 B:b:-1 C:c:-1", Layout(gridView));
        }

        [Fact]
        public void SetColumnsVisibleShowsAndHides()
        {
            GridView gridView = NewGrid();
            gridView.SetColumnsVisible(false, "A", "C", "X");
            Assert.Equal("A:a:-1 B:b:0 C:c:-1", Layout(gridView));

            // An empty name list changes nothing; A is then shown after B.
            gridView.SetColumnsVisible(false);
            gridView.SetColumnsVisible("A");
            Assert.Equal("A:a:1 B:b:0 C:c:-1", Layout(gridView));
        }

        [Fact]
        public void ForColumnsVisitsAllOrNamedColumns()
        {
            GridView gridView = NewGrid();
            List<string> all = new List<string>();
            List<string> named = new List<string>();

            gridView.ForColumns(column => all.Add(column.FieldName));
            gridView.ForColumns(column => named.Add(column.FieldName), "C", "X", "A");

            Assert.Equal(new[] { "A", "B", "C" }, all);
            Assert.Equal(new[] { "C", "A" }, named);
        }
    }
}
