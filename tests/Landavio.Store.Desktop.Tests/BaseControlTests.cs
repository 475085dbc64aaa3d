/*
 * Drives ctlIndexSelect's paging and NewTreeList's click, check, selection and key handling as a
 * user would. Show docks a control in a form at the screen origin and pumps messages. Raise calls
 * a protected On* method of Control through reflection, so the control's own overrides run as they
 * do on real input, then pumps again. NewList builds a checkable two-column list of root rows.
 * ClickRow turns a row's Name cell centre into the list's coordinates for a mouse-up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Landavio.Store.Desktop.BaseControl;
using Xunit;

namespace Landavio.Store.Desktop.Tests
{
    /// <summary>
    /// Opens the shared list controls of BaseControl in a window (under Xvfb) and drives them as a user does.
    /// </summary>
    public class BaseControlTests
    {
        static Form Show(Control ctl, int width, int height)
        {
            // Placed at the origin with a fixed size so the docked control always has room to lay
            // out its rows.
            Form form = new Form() { Size = new Size(width, height), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
            ctl.Dock = DockStyle.Fill;
            form.Controls.Add(ctl);
            form.Show();
            // Lets the handle, layout and first paint happen before the test reads child controls
            // or cell rectangles.
            Application.DoEvents();
            return form;
        }

        static void Raise(Control ctl, string method, EventArgs e)
        {
            // Invoking Control's virtual method through reflection still dispatches to the
            // control's override.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ctl, new object[] { e });
            Application.DoEvents();
        }

        [Fact]
        public void IndexSelect_PageTypedAndPageSizeChosen_RaiseIndexChangedWithStartOfPage()
        {
            ctlIndexSelect ctl = new ctlIndexSelect();
            using (Form form = Show(ctl, 700, 60))
            {
                List<ItemSelectedArgs> pages = new List<ItemSelectedArgs>();
                // As the report views set it up: page size 1000, then the row count.
                ctl.PageSize = 1000;
                // The handler is attached after PageSize and before SetCount; the final count of
                // three shows neither raised an event.
                ctl.IndexChanged += (s, e) => pages.Add(e);
                ctl.SetCount(2500);
                // Child controls are found by their designer names; Single fails if a name changes
                // or repeats.
                NewTextBox page = (NewTextBox)ctl.Controls.Find("newTextBox2", true).Single();
                ComboBoxEdit size = (ComboBoxEdit)ctl.Controls.Find("comboBoxEdit1", true).Single();
                Assert.Equal("1", page.Text);

                page.Text = "3";
                Raise(page, "OnKeyPress", new KeyPressEventArgs('\r'));
                // Page 3 at 1000 rows a page begins at (3 - 1) * 1000 = 2000.
                Assert.Equal(2000, pages.Last().BeginIndex);
                Assert.Equal(1000, pages.Last().PageSize);

                // 2500 rows at 1000 a page make 3 pages: a later page is brought back to the last one.
                page.Text = "9";
                Raise(page, "OnKeyPress", new KeyPressEventArgs('\r'));
                Assert.Equal("3", page.Text);
                // Clamped to page 3, so the begin index stays 2000.
                Assert.Equal(2000, pages.Last().BeginIndex);

                // Choosing another page size starts again from the first page.
                size.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(0, pages.Last().BeginIndex);
                // Combo item 1 gives a page size of 2000, and the begin index returns to 0.
                Assert.Equal(2000, pages.Last().PageSize);
                Assert.Equal("1", page.Text);
                // Three events: Enter on page 3, Enter on page 9, and the page size change.
                Assert.Equal(3, pages.Count);
            }
        }

        static NewTreeList NewList(int rows)
        {
            NewTreeList list = new NewTreeList();
            list.Columns.AddRange(new TreeListColumn[]
            {
                new TreeListColumn() { Caption = "No", FieldName = "No", Visible = true, VisibleIndex = 0 },
                new TreeListColumn() { Caption = "Name", FieldName = "Name", Visible = true, VisibleIndex = 1 }
            });
            list.OptionsView.ShowCheckBoxes = true;
            for (int i = 0; i < rows; i++)
            {
                // Parent -1 makes each row a root node, with No numbered from 1.
                list.AppendNode(new object[] { i + 1, "Item " + (i + 1) }, -1);
            }
            return list;
        }

        /// <summary>
        /// Clicks the Name cell of the row, in the list's own coordinates.
        /// </summary>
        static void ClickRow(NewTreeList list, int row, MouseButtons button)
        {
            // NewTreeList draws its rows in an inner DataGridView; exactly one is expected.
            DataGridView grid = list.Controls.OfType<DataGridView>().Single();
            Rectangle cell = grid.GetCellDisplayRectangle(1, row, false);
            // The point goes through screen coordinates because the mouse-up is raised on the
            // list, not on the grid.
            Point pt = list.PointToClient(grid.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2)));
            Raise(list, "OnMouseUp", new MouseEventArgs(button, 1, pt.X, pt.Y, 0));
        }

        [Fact]
        public void TreeList_ClickOnRowTogglesItsCheckAndSelectsIt()
        {
            NewTreeList list = NewList(4);
            using (Form form = Show(list, 400, 300))
            {
                TreeListNode second = list.Nodes[1];
                ClickRow(list, 1, MouseButtons.Left);
                Assert.True(second.Checked);
                Assert.Equal(new[] { second }, list.Selection.Cast<TreeListNode>().ToArray());
                // The first click leaves the other rows unchecked.
                Assert.False(list.Nodes[0].Checked || list.Nodes[2].Checked);

                // A second click on the same row unchecks it.
                ClickRow(list, 1, MouseButtons.Left);
                Assert.False(second.Checked);

                // A right click only moves the selection, for the popup menu; the check stays.
                ClickRow(list, 3, MouseButtons.Right);
                Assert.False(list.Nodes[3].Checked);
                Assert.Equal(new[] { list.Nodes[3] }, list.Selection.Cast<TreeListNode>().ToArray());
            }
        }

        [Fact]
        public void TreeList_SingleSelectClickLeavesOnlyTheClickedRowChecked()
        {
            NewTreeList list = NewList(3);
            list.CanMultiSelect = false;
            using (Form form = Show(list, 400, 300))
            {
                ClickRow(list, 0, MouseButtons.Left);
                ClickRow(list, 2, MouseButtons.Left);
                // Clicking row 2 after row 0 unchecks row 0.
                Assert.Equal(new[] { false, false, true }, list.Nodes.Cast<TreeListNode>().Select(n => n.Checked).ToArray());
            }
        }

        [Fact]
        public void TreeList_DeleteAndF5KeysAskForDeleteAndRefresh()
        {
            NewTreeList list = NewList(2);
            using (Form form = Show(list, 400, 300))
            {
                List<int> actions = new List<int>();
                list.OperateEvent += actions.Add;
                Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Raise(list, "OnKeyDown", new KeyEventArgs(Keys.F5));
                // Space raises no action, so exactly two are recorded.
                Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Assert.Equal(new[] { OperateAction.Delete, OperateAction.Refresh }, actions.ToArray());
            }
        }
    }
}
