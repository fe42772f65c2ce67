using DevExpress.XtraGrid;
using Host;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The host's main window for one test: log in and open screens as the host does, and act on them
    /// as a user does.
    /// </summary>
    public sealed class Screens : IDisposable
    {
        public readonly Form Main = new Form { IsMdiContainer = true, Size = new Size(1280, 900) };

        public Screens()
        {
            Main.Show();
        }

        public Form Open(int userId, string hospitalGuid, string screen)
        {
            Program.LogIn(userId, hospitalGuid);
            return Program.Open(Main, screen);
        }

        public T Child<T>() where T : Form
        {
            return Main.MdiChildren.OfType<T>().Single();
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The index of the first grid row whose field holds that value.
        /// </summary>
        public static int Row(GridControl grid, string fieldName, string value)
        {
            return Enumerable.Range(0, grid.Rows.Count).First(row => Equals(grid.MainView.GetRowCellValue(row, fieldName), value));
        }

        /// <summary>
        /// A left click (or double click) in the middle of a cell, scrolled into view first.
        /// </summary>
        public static void Click(GridControl grid, int row, int column, bool twice = false)
        {
            // Mono's FirstDisplayedScrolling*Index setters leave the layout as it is; moving to the cell scrolls it.
            grid.CurrentCell = grid[column, row];
            Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
            Call(grid, twice ? "OnMouseDoubleClick" : "OnMouseClick", e);
        }

        private static void Call(Control control, string method, MouseEventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
        }
    }
}
