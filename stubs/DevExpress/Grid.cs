// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid), which no package registry here serves.
// It is not the vendor's code: only the types and members that the module's screens use. The grid is a
// DataGridView that shows the view's visible columns over the bound DataTable.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            // ReadOnly is fixed to true here, and neither OptionsBehavior.Editable nor
            // OptionsColumn.AllowEdit is ever read, so the grid stays read-only whatever they
            // hold; in XtraGrid an editable view lets the user change cell values.
            ReadOnly = true;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.EnableResizing;
        }

        public GridView MainView { get; set; }

        public NotifyingCollection<RepositoryItem> RepositoryItems { get; } = new NotifyingCollection<RepositoryItem>(null);

        public NotifyingCollection<BaseView> ViewCollection { get; } = new NotifyingCollection<BaseView>(null);

        /// <summary>
        /// A view with no columns gets one column per data column when the first table is bound.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                if (value is DataTable table && MainView.Columns.Count == 0)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        MainView.Columns.Add(new GridColumn { FieldName = column.ColumnName, Caption = column.ColumnName, Visible = true, VisibleIndex = column.Ordinal });
                    }
                }
                base.DataSource = value;
                MainView.ShowColumns();
                // CustomDrawRowIndicator is raised once per row, only when a data source is
                // assigned, and the DisplayText it leaves is stored as the row header's value;
                // XtraGrid raises it each time an indicator cell is painted.
                MainView.ShowRowIndicators();
            }
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (e.RowIndex >= 0 && Columns[e.ColumnIndex].Tag is GridColumn column && column.ColumnEdit is RepositoryItemButtonEdit edit)
            {
                CurrentCell = this[e.ColumnIndex, e.RowIndex];
                edit.RaiseButtonClick(this, edit.Buttons[0]);
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Color color = MainView.RaiseRowCellStyle(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn);
                // Only the fore colour set through RowCellStyle reaches the cell, and the font and
                // other appearance settings are dropped; XtraGrid applies the handler's whole
                // appearance.
                if (!color.IsEmpty) e.CellStyle.ForeColor = color;
            }
            base.OnCellFormatting(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn : Component
    {
        private bool visible;

        internal GridView View { get; set; }

        public string Name { get; set; }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }

        public RepositoryItem ColumnEdit { get; set; }

        /// <summary>
        /// ShowColumns never reads this, so no column is frozen; in XtraGrid a fixed column stays
        /// at the left or right edge while the grid scrolls.
        /// </summary>
        public FixedStyle Fixed { get; set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                View?.ShowColumns();
            }
        }
    }

    public class GridColumnCollection : NotifyingCollection<GridColumn>
    {
        public GridColumnCollection(GridView view)
            : base(null, column => column.View = view)
        {
        }

        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(column => column.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column)
        {
            RowHandle = rowHandle;
            Column = column;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }

        public string DisplayText { get; set; }
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs { IsRowIndicator = true, DisplayText = "" };
    }

    public class OptionsBehavior
    {
        public bool ReadOnly { get; set; }

        public bool Editable { get; set; } = true;
    }

    public class OptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
    }

    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
    }

    /// <summary>
    /// The columns, options and events of a grid; rows are addressed by their index in the grid.
    /// </summary>
    public class GridView : BaseView
    {
        private GridControl gridControl;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event RowCellStyleEventHandler RowCellStyle;

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public GridColumnCollection Columns { get; }

        public string GroupPanelText { get; set; }

        public ScrollVisibility HorzScrollVisibility { get; set; }

        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();

        public OptionsCustomization OptionsCustomization { get; } = new OptionsCustomization();

        public OptionsView OptionsView { get; } = new OptionsView();

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                gridControl = value;
                ShowColumns();
            }
        }

        public int IndicatorWidth
        {
            get { return gridControl.RowHeadersWidth; }
            set { gridControl.RowHeadersWidth = value; }
        }

        public int DataRowCount
        {
            get { return gridControl.Rows.Count; }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRowView row = gridControl.Rows[rowHandle].DataBoundItem as DataRowView;
            return row != null && row.Row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public int[] GetSelectedRows()
        {
            return gridControl.SelectedRows.Cast<DataGridViewRow>().Select(row => row.Index).OrderBy(index => index).ToArray();
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            // Only InRow is filled in; XtraGrid's GridHitInfo also reports the hit column, row
            // handle and hit area.
            return new ViewInfo.GridHitInfo(gridControl.HitTest(point.X, point.Y).RowIndex >= 0);
        }

        public void BestFitColumns()
        {
            gridControl.AutoResizeColumns();
        }

        internal void ShowColumns()
        {
            if (gridControl == null) return;
            gridControl.Columns.Clear();
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn shown;
                if (column.ColumnEdit is RepositoryItemButtonEdit edit)
                {
                    shown = new DataGridViewButtonColumn { Text = edit.Buttons.FirstOrDefault()?.Caption, UseColumnTextForButtonValue = true };
                }
                else
                {
                    shown = new DataGridViewTextBoxColumn { DataPropertyName = column.FieldName };
                }
                shown.Name = column.FieldName ?? column.Name;
                shown.HeaderText = column.Caption;
                shown.Tag = column;
                shown.SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                if (column.Width > 0) shown.Width = column.Width;
                gridControl.Columns.Add(shown);
            }
        }

        internal void ShowRowIndicators()
        {
            foreach (DataGridViewRow row in gridControl.Rows)
            {
                RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(row.Index);
                CustomDrawRowIndicator?.Invoke(this, e);
                row.HeaderCell.Value = e.Info.DisplayText;
            }
        }

        internal Color RaiseRowCellStyle(int rowHandle, GridColumn column)
        {
            RowCellStyleEventArgs e = new RowCellStyleEventArgs(rowHandle, column);
            RowCellStyle?.Invoke(this, e);
            return e.Appearance.ForeColor;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(bool inRow)
        {
            InRow = inRow;
        }

        public bool InRow { get; }
    }
}
