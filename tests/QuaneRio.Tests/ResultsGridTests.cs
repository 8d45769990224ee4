/*
 * Checks how ScanControl's grdErrors grid shows the shared AppInstance.Instance.ItemsToClean list
 * once its bindingSource points at that list and is reset. It checks three things: one group row
 * per PluginName in name order, a click on an item's colSelected cell clearing that item's
 * Selected, and a rebuild of the rows when the list changes. Each test fills the shared list with
 * four interleaved items, binds through private members read with TestHelper.Get, and clears the
 * list in finally, so the next test starts empty even if an assertion failed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using KNOCKS.WinControls.Grids;
using QuaneRio.Framework;
using Xunit;

namespace QuaneRio.Tests
{
    /// <summary>
    /// The scan results grid of ScanControl, bound the way worker_RunWorkerCompleted binds it
    /// </summary>
    public class ResultsGridTests
    {
        [Fact]
        public void ResultsAreGroupedByPluginInSortOrder()
        {
            // The returned list is the very object the control is bound to, so items[i] and a
            // row's DataItem can be compared by reference.
            List<CleaningInfo> items = FillItemsToClean();
            try
            {
                using (ScanControl control = new ScanControl())
                {
                    BoundGrid grid = BindResults(control);

                    // The list was filled as s1, a1, s2, a2, so this order shows that the plugins
                    // are sorted and each plugin's items are gathered in list order.
                    Assert.Equal(new string[] { "[PluginName: ActiveX/COM]", "a1", "a2", "[PluginName: Shared DLLs]", "s1", "s2" },
                        DescribeRows(grid));
                }
            }
            finally
            {
                items.Clear();
            }
        }

        [Fact]
        public void ClickOnCheckBoxUnticksTheItem()
        {
            List<CleaningInfo> items = FillItemsToClean();
            try
            {
                using (ScanControl control = new ScanControl())
                {
                    BoundGrid grid = BindResults(control);
                    Column colSelected = TestHelper.Get<Column>(control, "colSelected");
                    // items[2] is s2, the second Shared DLLs item, so the clicked row sits inside
                    // a group and not just under its header.
                    CleaningInfo target = items[2];
                    Row targetRow = null;
                    foreach (Row row in grid.Rows)
                    {
                        if (row.DataItem == target)
                            targetRow = row;
                    }

                    Rectangle bounds = grid.GetCellBounds(targetRow, colSelected);
                    // Centre of the cell: bounds (100, 40, 20, 18) gives (110, 49). The assert
                    // makes sure that point is within the visible client area, where the mouse
                    // events can reach the cell.
                    Point point = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
                    Assert.True(grid.ClientRectangle.Contains(point));
                    MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0);
                    // Down, up and click go in the order a real click raises them.
                    TestHelper.Call(grid, "OnMouseDown", args);
                    TestHelper.Call(grid, "OnMouseUp", args);
                    TestHelper.Call(grid, "OnMouseClick", args);

                    Assert.False(target.Selected);
                    // The other three items stay ticked, so only the item under the pointer
                    // changed.
                    Assert.True(items[0].Selected && items[1].Selected && items[3].Selected);
                }
            }
            finally
            {
                items.Clear();
            }
        }

        [Fact]
        public void ListChangeRebuildsTheRows()
        {
            List<CleaningInfo> items = FillItemsToClean();
            try
            {
                using (ScanControl control = new ScanControl())
                {
                    BoundGrid grid = BindResults(control);
                    BindingSource bindingSource = TestHelper.Get<BindingSource>(control, "bindingSource");

                    items.Add(new CleaningInfo { PluginName = "Fonts", ErrorMessage = "f1", Selected = true });
                    // Adding to a List<T> sends no change notice, so the rebuild comes from this
                    // reset, and the new Fonts group sorts between the other two.
                    bindingSource.ResetBindings(false);

                    Assert.Equal(new string[] { "[PluginName: ActiveX/COM]", "a1", "a2", "[PluginName: Fonts]", "f1", "[PluginName: Shared DLLs]", "s1", "s2" },
                        DescribeRows(grid));
                }
            }
            finally
            {
                items.Clear();
            }
        }

        /// <summary>
        /// Two plugins, listed out of sort order and interleaved
        /// </summary>
        private static List<CleaningInfo> FillItemsToClean()
        {
            List<CleaningInfo> items = AppInstance.Instance.ItemsToClean;
            items.Clear();
            items.Add(new CleaningInfo { PluginName = "Shared DLLs", ErrorMessage = "s1", Selected = true });
            items.Add(new CleaningInfo { PluginName = "ActiveX/COM", ErrorMessage = "a1", Selected = true });
            items.Add(new CleaningInfo { PluginName = "Shared DLLs", ErrorMessage = "s2", Selected = true });
            items.Add(new CleaningInfo { PluginName = "ActiveX/COM", ErrorMessage = "a2", Selected = true });
            return items;
        }

        private static BoundGrid BindResults(ScanControl control)
        {
            BindingSource bindingSource = TestHelper.Get<BindingSource>(control, "bindingSource");
            bindingSource.DataSource = AppInstance.Instance.ItemsToClean;
            // ResetBindings(false) makes bound controls reread the items without a schema change,
            // so the rows exist before grdErrors is returned.
            bindingSource.ResetBindings(false);
            return TestHelper.Get<BoundGrid>(control, "grdErrors");
        }

        /// <summary>
        /// Group rows as "[text]", data rows as their error message
        /// </summary>
        private static string[] DescribeRows(BoundGrid grid)
        {
            List<string> rows = new List<string>();
            foreach (Row row in grid.Rows)
            {
                GroupRow groupRow = row as GroupRow;
                // Any row that is not a GroupRow is cast to CleaningInfo, so the grid must hold
                // only these two kinds of row.
                rows.Add(groupRow != null ? "[" + groupRow.Text + "]" : ((CleaningInfo)row.DataItem).ErrorMessage);
            }
            return rows.ToArray();
        }
    }
}
