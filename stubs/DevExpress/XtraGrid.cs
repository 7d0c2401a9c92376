// Stand-in for the DevExpress.XtraGrid grid control and grid view, built on the Windows Forms
// DataGridView; not DevExpress code.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public partial class ViewRepositoryCollection : Collection<BaseView>
    {
        /// <summary>
        /// Imitates the DevExpress grid on top of the Windows Forms DataGridView. The main view
        /// reads and writes cells through the bound DataRowView or, failing that, the grid column
        /// whose property or name matches the field. It pushes its editable and multi-select
        /// options onto the grid whenever the grid is set, either option changes, or data binding
        /// completes. Row handles here are plain DataGridView row indexes, unlike DevExpress, where
        /// handles differ from visible positions once rows are sorted or grouped.
        /// </summary>
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    // A DataGridView showing its data source (a DataView or DataTable) through its main view.
    public partial class GridControl : DataGridView
    {
        BaseView mainView;

        public GridControl()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersWidth = 24;
            BackgroundColor = SystemColors.Window;
        }

        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public void RefreshDataSource()
        {
            if (DataSource != null && BindingContext?[DataSource] is CurrencyManager manager) manager.Refresh();
            Invalidate();
        }

        // Draws header text with the header's own alignment (Mono's header cells ignore it).
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.RowIndex != -1 || e.ColumnIndex < 0 || Columns[e.ColumnIndex].HeaderCell.Style.Alignment == DataGridViewContentAlignment.NotSet) return;
            e.PaintBackground(e.CellBounds, false);
            var align = e.CellStyle.Alignment;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                | (align == DataGridViewContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : align == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left);
            var bounds = Rectangle.Inflate(e.CellBounds, -3, 0);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font, bounds, e.CellStyle.ForeColor, flags);
            e.Handled = true;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            (mainView as GridView)?.Apply();
            base.OnDataBindingComplete(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    // One grid column: width and header/cell alignment go straight to the DataGridView column.
    public partial class GridColumn
    {
        readonly DataGridViewColumn column;

        internal GridColumn(DataGridViewColumn column)
        {
            this.column = column;
            AppearanceHeader.Changed += (s, e) => column.HeaderCell.Style.Alignment = AppearanceHeader.TextOptions.ToCellAlignment();
            AppearanceCell.Changed += (s, e) => column.DefaultCellStyle.Alignment = AppearanceCell.TextOptions.ToCellAlignment();
        }

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        public int Width
        {
            get => column.Width;
            set => column.Width = value;
        }

        internal static GridColumn Of(DataGridViewColumn column) =>
            column.Tag as GridColumn ?? (GridColumn)(column.Tag = new GridColumn(column));
    }

    public partial class GridColumnCollection
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public int Count => view.GridControl?.Columns.Count ?? 0;
        public GridColumn this[int index] => GridColumn.Of(view.GridControl.Columns[index]);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// These calls do nothing here, unlike DevExpress, where they hold back view updates while
        /// the view is being set up.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public partial class GridHitInfo
    {
        internal GridHitInfo(int rowHandle) { RowHandle = rowHandle; }
        public bool InRow => RowHandle >= 0;
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true;
        internal GridOptionsBehavior(GridView view) { this.view = view; }
        public bool Editable { get => editable; set { editable = value; view.Apply(); } }
    }

    public class GridOptionsSelection
    {
        readonly GridView view;
        bool multiSelect;
        internal GridOptionsSelection(GridView view) { this.view = view; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; view.Apply(); } }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Stored only, since nothing here reads it, whereas in DevExpress it shows or hides the
        /// panel that columns are dragged onto to group rows.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    // The view of a grid control: rows by index (row handle), cells by field (data column) name.
    public partial class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
            Columns = new GridColumnCollection(this);
        }

        public new GridControl GridControl { get => base.GridControl; set { base.GridControl = value; Apply(); } }
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsSelection OptionsSelection { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        /// <summary>
        /// Kept but never used in drawing, unlike DevExpress, where it chooses how the focused cell
        /// or row is outlined.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public GridColumnCollection Columns { get; }

        public int RowCount => GridControl?.Rows.Count ?? 0;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = RowAt(rowHandle);
            if (row == null) return null;
            if (row.DataBoundItem is DataRowView data) return data.Row.Table.Columns.Contains(fieldName) ? data[fieldName] : null;
            var column = ColumnOf(fieldName);
            return column == null ? null : row.Cells[column.Index].Value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = RowAt(rowHandle);
            if (row == null) return;
            if (row.DataBoundItem is DataRowView data)
            {
                if (!data.Row.Table.Columns.Contains(fieldName)) return;
                data.Row[fieldName] = value ?? DBNull.Value;
                GridControl.InvalidateRow(rowHandle);
            }
            else if (ColumnOf(fieldName) is DataGridViewColumn column) row.Cells[column.Index].Value = value;
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            var hit = GridControl?.HitTest(point.X, point.Y);
            bool inRow = hit != null && hit.RowIndex >= 0 && (hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader);
            return new GridHitInfo(inRow ? hit.RowIndex : InvalidRowHandle);
        }

        DataGridViewRow RowAt(int rowHandle) =>
            GridControl != null && rowHandle >= 0 && rowHandle < GridControl.Rows.Count ? GridControl.Rows[rowHandle] : null;

        DataGridViewColumn ColumnOf(string fieldName)
        {
            foreach (DataGridViewColumn column in GridControl.Columns)
                if (column.DataPropertyName == fieldName || column.Name == fieldName) return column;
            return null;
        }

        // Puts the options on the grid; check boxes stay read-only, the program ticks them itself.
        internal void Apply()
        {
            var grid = GridControl;
            if (grid == null) return;
            grid.MultiSelect = OptionsSelection.MultiSelect;
            grid.ReadOnly = !OptionsBehavior.Editable;
            foreach (DataGridViewColumn column in grid.Columns)
                if (column is DataGridViewCheckBoxColumn) column.ReadOnly = true;
        }
    }
}
