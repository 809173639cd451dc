// Stand-in for the DevExpress grid (see Editors.cs): a GridControl showing its MainView's
// visible columns in a DataGridView. Filters and format conditions are handed to System.Data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public enum FormatConditionEnum { None, Expression }

    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ApplyToRow { get; set; }
        public GridColumn Column { get; set; }
        public FormatConditionEnum Condition { get; set; }
        public string Expression { get; set; }
    }

    public class GridControl : Control, ISupportInitialize
    {
        /// <summary>
        /// The table is read-only and single-select whatever the columns' OptionsColumn.AllowEdit
        /// says, whereas a DevExpress grid lets cells be edited unless editing is turned off.
        /// </summary>
        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            ReadOnly = true,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            RowHeadersVisible = false,
            AutoGenerateColumns = false,
            BackgroundColor = Color.White,
        };
        private object dataSource;
        private GridView mainView;

        public GridControl() { Controls.Add(Table); }

        public GridView MainView
        {
            get { return mainView; }
            set { mainView = value; value.GridControl = this; }
        }

        public object MenuManager { get; set; }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (dataSource is IBindingList list) list.ListChanged += OnListChanged;
                RefreshData();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // Only a Reset rebuilds the rows, whereas DevExpress also redraws when items of a
            // bound list are added, removed or changed.
            if (e.ListChangedType == ListChangedType.Reset) RefreshData();
        }

        /// <summary>
        /// A source that is not an IList, such as a DataTable, which only implements IListSource,
        /// shows no rows here, whereas DevExpress binds both kinds of source.
        /// </summary>
        internal IList Rows { get { return dataSource as IList ?? new object[0]; } }

        internal void RefreshData()
        {
            if (InvokeRequired) { BeginInvoke((Action)RefreshData); return; }
            mainView?.Fill(Table);
        }

        public void BeginInit() { }
        public void EndInit() { RefreshData(); }

        public void ExportToXls(string path) { Export.Xls(mainView.Shown(), path, false); }
        public void ExportToXlsx(string path) { Export.Xls(mainView.Shown(), path, true); }
        public void ExportToRtf(string path) { Export.Rtf(mainView.Shown(), path); }
        public void ExportToPdf(string path) { Export.Pdf(mainView.Shown(), path); }
        public void ExportToHtml(string path) { Export.Html(mainView.Shown(), path); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    using DevExpress.Utils;

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        internal Views.Grid.GridView View;

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public int Width { get; set; } = 75;
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }

        /// <summary>A column made visible with no VisibleIndex goes after the visible ones.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value) visibleIndex = -1;
                else if (visibleIndex < 0 && View != null)
                    visibleIndex = View.Columns.Where(c => c.visible && c != this).Select(c => c.visibleIndex).DefaultIfEmpty(-1).Max() + 1;
                View?.GridControl?.RefreshData();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value; visible = value >= 0; View?.GridControl?.RefreshData(); }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly Views.Grid.GridView view;
        internal GridColumnCollection(Views.Grid.GridView view) { this.view = view; }
        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns) { column.View = view; Add(column); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : System.ComponentModel.Component { }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Column, EmptyRow }

    public class GridHitInfo
    {
        internal GridHitInfo(GridHitTest hitTest) { HitTest = hitTest; }
        public GridHitTest HitTest { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;

    public class OptionsMenu { public bool EnableColumnMenu { get; set; } }
    public class OptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } }

    public class OptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowIndicator { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    /// <summary>What the grid shows: the visible columns' captions and the shown rows' cell texts.</summary>
    internal class ShownGrid
    {
        public string[] Captions;
        public List<string[]> Rows = new List<string[]>();
    }

    public class GridView : BaseView, ISupportInitialize
    {
        private GridControl grid;
        private string activeFilterString = "";
        private List<object> shown = new List<object>();
        private List<int> shownSource = new List<int>();

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public List<StyleFormatCondition> FormatConditions { get; } = new List<StyleFormatCondition>();
        public string Name { get; set; }
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsView OptionsView { get; } = new OptionsView();

        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return grid; }
            set
            {
                if (grid == value) return;
                grid = value;
                grid.MainView = this;
                grid.Table.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
                grid.Table.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            }
        }

        /// <summary>A filter in the grid's criteria language; "" shows every row.</summary>
        public string ActiveFilterString
        {
            get { return activeFilterString; }
            set { activeFilterString = value ?? ""; grid?.RefreshData(); }
        }

        public int FocusedRowHandle
        {
            get { return grid?.Table.CurrentRow?.Index ?? -1; }
        }

        public int SelectedRowsCount
        {
            get { return grid == null ? 0 : grid.Table.SelectedRows.Count; }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle < 0 || rowHandle >= shown.Count) return null;
            return shown[rowHandle].GetType().GetProperty(column.FieldName)?.GetValue(shown[rowHandle]);
        }

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = grid.Table.HitTest(point.X, point.Y);
            if (hit.Type == DataGridViewHitTestType.Cell) return new GridHitInfo(GridHitTest.RowCell);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) return new GridHitInfo(GridHitTest.Column);
            if (hit.Type == DataGridViewHitTestType.None) return new GridHitInfo(GridHitTest.EmptyRow);
            // Only four hit kinds are told apart, and a point on nothing counts as EmptyRow;
            // DevExpress's GridHitTest has many more, such as RowIndicator and GroupPanel.
            return new GridHitInfo(GridHitTest.None);
        }

        public void BeginInit() { }
        public void EndInit() { }

        private List<GridColumn> VisibleColumns()
        {
            return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
        }

        /// <summary>
        /// The rows as a DataTable of their simple properties, so that System.Data evaluates the
        /// filter and condition expressions, written with != as &lt;&gt; and == as =.
        /// </summary>
        private static DataTable ToTable(IList rows)
        {
            var table = new DataTable();
            if (rows.Count == 0) return table;
            var props = rows[0].GetType().GetProperties()
                .Where(p => p.PropertyType.IsPrimitive || p.PropertyType == typeof(string)).ToList();
            foreach (var p in props) table.Columns.Add(p.Name, p.PropertyType);
            table.Columns.Add("__row", typeof(int));
            for (int i = 0; i < rows.Count; i++)
            {
                object[] values = props.Select(p => p.GetValue(rows[i]) ?? DBNull.Value).Concat(new object[] { i }).ToArray();
                table.Rows.Add(values);
            }
            return table;
        }

        private static string ToDataExpression(string expression)
        {
            return expression.Replace("!=", "<>").Replace("==", "=");
        }

        private static HashSet<int> Matching(DataTable table, string expression)
        {
            return new HashSet<int>(table.Select(ToDataExpression(expression)).Select(r => (int)r["__row"]));
        }

        internal void Fill(DataGridView view)
        {
            IList rows = grid.Rows;
            DataTable table = ToTable(rows);
            // Filtering sees only properties of primitive or string type (see ToTable). Apart from
            // != and ==, the filter text goes to DataTable.Select unchanged, so criteria-language
            // functions it does not know are not understood. DevExpress filters on any property
            // with its own criteria parser.
            HashSet<int> keep = activeFilterString == "" || rows.Count == 0 ? null : Matching(table, activeFilterString);
            shownSource = Enumerable.Range(0, rows.Count).Where(i => keep == null || keep.Contains(i)).ToList();
            shown = shownSource.Select(i => rows[i]).ToList();

            List<GridColumn> columns = VisibleColumns();
            int focused = view.CurrentRow?.Index ?? 0;
            view.Rows.Clear();
            view.Columns.Clear();
            foreach (GridColumn column in columns)
            {
                DataGridViewColumn col = column.ColumnEdit is RepositoryItemPictureEdit
                    ? (DataGridViewColumn)new DataGridViewImageColumn()
                    : new DataGridViewTextBoxColumn();
                col.HeaderText = column.Caption;
                col.Width = column.Width;
                // Rows can't be sorted by clicking a column header, which DevExpress allows by
                // default.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (column.AppearanceCell.Options.UseFont) col.DefaultCellStyle.Font = column.AppearanceCell.Font;
                if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                view.Columns.Add(col);
            }
            if (columns.Count == 0) return;

            // Only expression conditions with ApplyToRow set are drawn, and they are drawn on
            // whole rows; DevExpress also colors the single column's cells for a condition without
            // ApplyToRow.
            var styled = FormatConditions.Where(c => c.Condition == FormatConditionEnum.Expression && c.ApplyToRow && rows.Count > 0)
                .Select(c => new { c.Appearance, Rows = Matching(table, c.Expression) }).ToList();
            foreach (int source in shownSource)
            {
                object[] cells = columns.Select(c => CellValue(rows[source], c)).ToArray();
                int index = view.Rows.Add(cells);
                foreach (var condition in styled.Where(c => c.Rows.Contains(source)))
                {
                    DataGridViewCellStyle style = view.Rows[index].DefaultCellStyle;
                    if (condition.Appearance.Options.UseBackColor) style.BackColor = condition.Appearance.BackColor;
                    if (condition.Appearance.Options.UseForeColor) style.ForeColor = condition.Appearance.ForeColor;
                    if (condition.Appearance.Options.UseFont) style.Font = condition.Appearance.Font;
                }
            }
            if (view.Rows.Count > 0)
            {
                focused = Math.Min(focused, view.Rows.Count - 1);
                view.CurrentCell = view.Rows[focused].Cells[0];
                view.Rows[focused].Selected = true;
            }
        }

        /// <summary>Shown for a picture cell without an image: mono paints a null cell as a red cross.</summary>
        private static readonly Image NoImage = new Bitmap(1, 1);

        private static object CellValue(object row, GridColumn column)
        {
            object value = row.GetType().GetProperty(column.FieldName)?.GetValue(row);
            if (column.ColumnEdit is RepositoryItemPictureEdit) return value as Image ?? NoImage;
            return value?.ToString() ?? "";
        }

        internal ShownGrid Shown()
        {
            List<GridColumn> columns = VisibleColumns().Where(c => !(c.ColumnEdit is RepositoryItemPictureEdit)).ToList();
            var result = new ShownGrid { Captions = columns.Select(c => c.Caption).ToArray() };
            foreach (object row in shown) result.Rows.Add(columns.Select(c => (string)CellValue(row, c)).ToArray());
            return result;
        }
    }
}
