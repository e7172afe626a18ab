// Stand-in for the DevExpress grid (see README): a GridControl hosting a DataGridView that shows
// the view's visible columns of a DataTable, a check-box selector column, header sorting, a
// footer with the summary items and an .xlsx export through ClosedXML. Row handles are the rows'
// positions on screen; ListSourceRowIndex is the row's index in the DataTable.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; }
        public string FieldName { get; }
        public string DisplayFormat { get; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { }
    }

    public class GridControl : Control, ISupportInitialize
    {
        private object dataSource;
        private BaseView mainView;

        internal readonly GridViewInfo Table = new GridViewInfo();
        internal readonly Panel Footer = new Panel();

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Footer.Dock = DockStyle.Bottom;
            Controls.Add(Table);
            Controls.Add(Footer);
        }

        public PersistentRepository ExternalRepository { get; set; }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public BaseView MainView
        {
            get { return mainView; }
            // Setting MainView only hooks the table's events, so data set before it shows only at
            // EndInit or at the next DataSource, unlike DevExpress, where a new main view shows
            // the data at once.
            set { mainView = value; (value as GridView)?.Attach(this); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; (mainView as GridView)?.RefreshData(); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            (mainView as GridView)?.RefreshData();
        }

        /// <summary>Writes the grid as shown: the captions, then each row's shown texts.</summary>
        public void ExportToXlsx(string filePath)
        {
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                int col = 0;
                foreach (DataGridViewColumn column in Table.Columns)
                {
                    if (!(column.Tag is GridColumn)) { continue; }
                    col++;
                    sheet.Cell(1, col).Value = column.HeaderText;
                    for (int row = 0; row < Table.RowCount; row++)
                    {
                        // Each cell goes in as its shown text, so numbers and dates reach the
                        // sheet as text, unlike the DevExpress export, which keeps their types.
                        sheet.Cell(row + 2, col).Value = Convert.ToString(Table[column.Index, row].Value);
                    }
                }
                book.SaveAs(filePath);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        /// <summary>
        /// There is no filter button or filter row here, so these only keep their value, unlike
        /// DevExpress, whose headers show a filter button while AllowFilter is true.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumn
    {
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public List<GridSummaryItem> Summary { get; } = new List<GridSummaryItem>();
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string displayText)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        internal FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>The table that a GridControl draws its view on.</summary>
    internal class GridViewInfo : DataGridView
    {
        public GridViewInfo()
        {
            DoubleBuffered = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            BackgroundColor = SystemColors.Window;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CheckBoxRowSelect }

    public enum DrawFocusRectStyle { None }

    public class GridViewAppearances
    {
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; } = 40;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class GridView : BaseView
    {
        private const int InvalidRowHandle = int.MinValue;

        private GridControl grid;
        private DataTable table;
        private List<int> order = new List<int>();          // source row index of each row handle
        private readonly HashSet<int> checkedRows = new HashSet<int>();
        private List<GridColumn> shown = new List<GridColumn>();
        private GridColumn sortColumn;
        private bool sortDescending;
        private bool checkColumn;
        private bool filling;
        private int focusedRowHandle = InvalidRowHandle;

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int FooterPanelHeight { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int RowHeight { get; set; }

        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;

        /// <summary>The checked rows' handles.</summary>
        public int[] GetSelectedRows()
        {
            // Without the check-box column nothing is ever checked, so this gives an empty array,
            // unlike DevExpress, which then returns the focused or highlighted rows.
            return Enumerable.Range(0, order.Count).Where(h => checkedRows.Contains(order[h])).ToArray();
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return table != null && rowHandle >= 0 && rowHandle < order.Count ? table.Rows[order[rowHandle]] : null;
        }

        public DataRow GetFocusedDataRow()
        {
            return GetDataRow(focusedRowHandle);
        }

        internal void Attach(GridControl control)
        {
            grid = control;
            DataGridView t = grid.Table;
            t.CellMouseClick += delegate (object sender, DataGridViewCellMouseEventArgs e)
            {
                if (!checkColumn || e.ColumnIndex != 0 || e.RowIndex < 0) { return; }
                int source = order[e.RowIndex];
                if (!checkedRows.Remove(source)) { checkedRows.Add(source); }
                t[0, e.RowIndex].Value = checkedRows.Contains(source);
            };
            t.CurrentCellChanged += delegate
            {
                if (!filling) { SetFocused(t.CurrentCell == null ? InvalidRowHandle : t.CurrentCell.RowIndex, false); }
            };
            t.ColumnHeaderMouseClick += delegate (object sender, DataGridViewCellMouseEventArgs e) { Sort(t.Columns[e.ColumnIndex]); };
            t.ColumnWidthChanged += delegate { LayoutFooter(); };
            t.Scroll += delegate { LayoutFooter(); };
            t.Resize += delegate { LayoutFooter(); };
        }

        /// <summary>Shows the grid control's DataSource anew: columns, rows, footer; focuses the first row.</summary>
        internal void RefreshData()
        {
            if (grid == null) { return; }
            // Only a DataTable is shown: a DataView, a list or any other source leaves the grid
            // empty, unlike DevExpress, which binds any IList or IListSource.
            table = grid.DataSource as DataTable;
            order = table == null ? new List<int>() : Enumerable.Range(0, table.Rows.Count).ToList();
            checkedRows.Clear();
            sortColumn = null;
            BuildColumns();
            Fill(order.Count > 0 ? order[0] : -1, true);
        }

        private void BuildColumns()
        {
            DataGridView t = grid.Table;
            filling = true;
            t.Rows.Clear();
            t.Columns.Clear();
            grid.Footer.Controls.Clear();

            checkColumn = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            if (checkColumn)
            {
                // Its header has no check box, so rows are checked one by one, unlike DevExpress,
                // whose selector header checks all rows.
                t.Columns.Add(new DataGridViewCheckBoxColumn { ReadOnly = true, Width = OptionsSelection.CheckBoxSelectorColumnWidth, AutoSizeMode = DataGridViewAutoSizeColumnMode.None });
            }

            shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            foreach (GridColumn c in shown)
            {
                // Every cell is read-only whatever OptionsBehavior.Editable and
                // OptionsColumn.AllowEdit say, unlike DevExpress, where both allow editing by
                // default.
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn
                {
                    Tag = c,
                    HeaderText = c.Caption,
                    ReadOnly = true,
                    Width = c.Width,
                    FillWeight = c.Width,
                    AutoSizeMode = c.OptionsColumn.FixedWidth ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.Fill,
                    SortMode = c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Programmatic,
                };
                column.DefaultCellStyle.Alignment = (DataGridViewContentAlignment)c.AppearanceCell.TextOptions.ToContentAlignment();
                t.Columns.Add(column);

                foreach (GridSummaryItem item in c.Summary)
                {
                    grid.Footer.Controls.Add(new Label { Tag = item, Name = column.Index.ToString(), TextAlign = c.AppearanceCell.TextOptions.ToContentAlignment() });
                }
            }

            t.RowHeadersVisible = OptionsView.ShowIndicator;
            t.ColumnHeadersDefaultCellStyle.Alignment = (DataGridViewContentAlignment)Appearance.HeaderPanel.TextOptions.ToContentAlignment();
            if (ColumnPanelRowHeight > 0) { t.ColumnHeadersHeight = ColumnPanelRowHeight; }
            if (RowHeight > 0) { t.RowTemplate.Height = RowHeight; }
            grid.Footer.Visible = OptionsView.ShowFooter;
            grid.Footer.Height = FooterPanelHeight > 0 ? FooterPanelHeight : 23;
        }

        private void Fill(int focusSourceRow, bool raiseFocusChanged)
        {
            DataGridView t = grid.Table;
            filling = true;
            t.Rows.Clear();
            foreach (int source in order)
            {
                // Cells hold text taken once, so later changes to the DataTable show only when
                // DataSource is set again, unlike DevExpress, which follows the table's changes.
                IEnumerable<object> cells = shown.Select(c => (object)DisplayText(c, source));
                t.Rows.Add((checkColumn ? new object[] { checkedRows.Contains(source) }.Concat(cells) : cells).ToArray());
            }

            int handle = order.IndexOf(focusSourceRow);
            if (handle >= 0) { t.CurrentCell = t[0, handle]; }
            filling = false;

            foreach (Label label in grid.Footer.Controls)
            {
                GridSummaryItem item = (GridSummaryItem)label.Tag;
                // Only Count is worked out, from all rows: with a DisplayFormat of "{0} rows" and
                // 12 rows it shows "12 rows". Sum, Average and the other kinds show nothing,
                // unlike DevExpress.
                label.Text = item.SummaryType == SummaryItemType.Count ? string.Format(item.DisplayFormat, order.Count) : "";
            }
            LayoutFooter();
            SetFocused(handle >= 0 ? handle : InvalidRowHandle, raiseFocusChanged);
        }

        private string DisplayText(GridColumn column, int source)
        {
            object value = table.Columns.Contains(column.FieldName) ? table.Rows[source][column.FieldName] : null;
            CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, source, value, column.DisplayFormat.Format(value));
            CustomColumnDisplayText?.Invoke(this, e);
            return e.DisplayText;
        }

        private void Sort(DataGridViewColumn column)
        {
            GridColumn c = column.Tag as GridColumn;
            if (c == null || table == null || column.SortMode == DataGridViewColumnSortMode.NotSortable || !table.Columns.Contains(c.FieldName)) { return; }

            sortDescending = sortColumn == c && !sortDescending;
            sortColumn = c;
            IComparer<object> comparer = Comparer<object>.Create((a, b) =>
                a is DBNull ? (b is DBNull ? 0 : -1) : b is DBNull ? 1 : Comparer<object>.Default.Compare(a, b));
            Func<int, object> key = i => table.Rows[i][c.FieldName];
            int focused = focusedRowHandle >= 0 ? order[focusedRowHandle] : -1;
            order = (sortDescending ? order.OrderByDescending(key, comparer) : order.OrderBy(key, comparer)).ToList();

            foreach (DataGridViewColumn other in grid.Table.Columns) { other.HeaderCell.SortGlyphDirection = SortOrder.None; }
            column.HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            Fill(focused, false);
        }

        private void SetFocused(int rowHandle, bool always)
        {
            if (rowHandle == focusedRowHandle && !always) { return; }
            int prev = focusedRowHandle;
            focusedRowHandle = rowHandle;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, rowHandle));
        }

        // Each footer label stands under its column (its Name is the column's index).
        private void LayoutFooter()
        {
            if (grid == null) { return; }
            foreach (Label label in grid.Footer.Controls)
            {
                Rectangle cell = grid.Table.GetColumnDisplayRectangle(int.Parse(label.Name), false);
                label.SetBounds(cell.X, 0, cell.Width, grid.Footer.Height);
            }
        }
    }
}
