// Stand-in for Telerik UI for WinForms: RadGridView and its template, columns, rows, cells, behaviors
// and column chooser. The rows and columns live here; an inner DataGridView shows them in the
// order of ChildRows (sorted by the first column that has a SortOrder).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum RadSortOrder { None, Ascending, Descending }

    public abstract class GridViewDataColumn
    {
        private int width = 100;
        private bool isVisible = true;
        private string headerText = "";
        private RadSortOrder sortOrder;
        internal DataGridViewColumn View;
        internal int DisplayOrder;

        public string Name { get; set; }
        public string HeaderText { get => headerText; set { headerText = value ?? ""; if (View != null) View.HeaderText = headerText; } }
        public int Width { get => width; set { width = value; if (View != null) View.Width = Math.Max(value, View.MinimumWidth); } }
        public bool IsVisible { get => isVisible; set { isVisible = value; if (View != null) View.Visible = value; } }
        public bool VisibleInColumnChooser { get; set; } = true;
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public GridViewTemplate OwnerTemplate { get; internal set; }
        public int Index => OwnerTemplate?.Columns.IndexOf(this) ?? -1;

        public RadSortOrder SortOrder
        {
            get => sortOrder;
            set { sortOrder = value; OwnerTemplate?.Grid?.SortChanged(); }
        }

        internal abstract DataGridViewColumn CreateView();
        internal virtual object FromEdit(object value) => value;
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public int MaxLength { get; set; }
        internal override DataGridViewColumn CreateView() =>
            new DataGridViewTextBoxColumn { MaxInputLength = MaxLength > 0 ? MaxLength : 32767 };
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() { TextAlignment = ContentAlignment.MiddleRight; }
        internal override DataGridViewColumn CreateView() => new DataGridViewTextBoxColumn();
        internal override object FromEdit(object value) =>
            decimal.TryParse(Convert.ToString(value), out decimal number) ? (object)number : null;
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        internal override DataGridViewColumn CreateView()
        {
            var column = new DataGridViewImageColumn();
            column.DefaultCellStyle.NullValue = null;
            return column;
        }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly GridViewTemplate owner;
        internal GridViewColumnCollection(GridViewTemplate owner) { this.owner = owner; }

        public GridViewDataColumn this[string name] => this.FirstOrDefault(c => c.Name == name);

        protected override void InsertItem(int index, GridViewDataColumn column)
        {
            column.OwnerTemplate = owner;
            column.DisplayOrder = Count;
            base.InsertItem(index, column);
            owner.Grid?.StructureChanged();
        }
        protected override void RemoveItem(int index)
        {
            this[index].OwnerTemplate = null;
            base.RemoveItem(index);
            owner.Grid?.StructureChanged();
        }
        protected override void ClearItems()
        {
            foreach (GridViewDataColumn column in this) { column.OwnerTemplate = null; column.View = null; }
            base.ClearItems();
            owner.Grid?.StructureChanged();
        }
    }

    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewDataColumn column) { RowInfo = row; ColumnInfo = column; }
        public GridViewRowInfo RowInfo { get; }
        public GridViewDataColumn ColumnInfo { get; }

        public object Value
        {
            get => RowInfo.Values.TryGetValue(ColumnInfo, out object value) ? value : null;
            set
            {
                RowInfo.Values[ColumnInfo] = value;
                RowInfo.ViewTemplate?.Grid?.CellValueChanged(RowInfo, ColumnInfo);
            }
        }
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public int Count => row.ViewTemplate?.Columns.Count ?? 0;
        public GridViewCellInfo this[int index] => new GridViewCellInfo(row, Columns[index]);
        public GridViewCellInfo this[string name] =>
            new GridViewCellInfo(row, Columns[name] ?? throw new ArgumentException("No column named " + name, nameof(name)));

        private GridViewColumnCollection Columns =>
            row.ViewTemplate?.Columns ?? throw new InvalidOperationException("The row belongs to no grid template.");
    }

    public class GridViewRowInfo
    {
        internal readonly Dictionary<GridViewDataColumn, object> Values = new Dictionary<GridViewDataColumn, object>();
        internal DataGridViewRow View;
        internal int ChildIndex = -1;

        public GridViewRowInfo() { Cells = new GridViewCellInfoCollection(this); }

        public object Tag { get; set; }
        public GridViewCellInfoCollection Cells { get; }
        public GridViewTemplate ViewTemplate { get; internal set; }

        /// <summary>Position among the grid's ChildRows (the rows in the order shown).</summary>
        public int Index
        {
            get
            {
                RadGridView grid = ViewTemplate?.Grid;
                if (grid == null) return ViewTemplate?.Rows.IndexOf(this) ?? -1;
                grid.EnsureOrder();
                return ChildIndex;
            }
        }

        public bool IsCurrent
        {
            get => ViewTemplate?.Grid != null && ViewTemplate.Grid.CurrentRow == this;
            set
            {
                RadGridView grid = ViewTemplate?.Grid;
                if (grid == null) return;
                if (value) grid.CurrentRow = this;
                else if (grid.CurrentRow == this) grid.CurrentRow = null;
            }
        }

        public void Delete() => ViewTemplate?.Rows.Remove(this);
    }

    public class GridViewDataRowInfo : GridViewRowInfo { }
    public class GridViewHierarchyRowInfo : GridViewDataRowInfo { }

    public class GridViewRowCollection : Collection<GridViewRowInfo>
    {
        private readonly GridViewTemplate owner;
        internal GridViewRowCollection(GridViewTemplate owner) { this.owner = owner; }

        public GridViewRowInfo NewRow() => new GridViewDataRowInfo { ViewTemplate = owner };

        // Declared here so that a row argument is not taken as one cell value by Add(params object[]).
        public new void Add(GridViewRowInfo row) => base.Add(row);

        /// <summary>Adds a row whose cells take the values in column order.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            GridViewRowInfo row = NewRow();
            for (int i = 0; i < values.Length && i < owner.Columns.Count; i++) row.Values[owner.Columns[i]] = values[i];
            Add(row);
            return row;
        }

        protected override void InsertItem(int index, GridViewRowInfo row)
        {
            row.ViewTemplate = owner;
            base.InsertItem(index, row);
            owner.Grid?.RowsChanged(null);
        }
        protected override void RemoveItem(int index)
        {
            GridViewRowInfo row = this[index];
            row.ChildIndex = -1;
            row.View = null;
            base.RemoveItem(index);
            owner.Grid?.RowsChanged(row);
        }
        protected override void ClearItems()
        {
            foreach (GridViewRowInfo row in this) { row.ChildIndex = -1; row.View = null; }
            base.ClearItems();
            owner.Grid?.RowsChanged(null);
        }
    }

    public class GridViewTemplate : ISupportInitialize
    {
        private bool showRowHeaderColumn = true, allowRowResize = true, allowEditRow = true, multiSelect;
        private GridViewAutoSizeColumnsMode autoSizeColumnsMode;
        internal RadGridView Grid;

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
        }

        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        /// <summary>
        /// Child templates are only held in this list and never shown in this stub, unlike Telerik,
        /// which shows them as hierarchy levels under the parent rows.
        /// </summary>
        public IList<GridViewTemplate> Templates { get; } = new List<GridViewTemplate>();
        public GridViewTemplate Parent { get; internal set; }
        /// <summary>
        /// This flag and the two after it are only stored in this stub. Telerik uses them for the
        /// header context menu, deleting rows with the Delete key and dragging columns to group.
        /// Here the inner view never allows row deletion and has no such menu or grouping.
        /// </summary>
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowDeleteRow { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        public bool ShowRowHeaderColumn { get => showRowHeaderColumn; set { showRowHeaderColumn = value; Grid?.ApplySettings(); } }
        public bool AllowRowResize { get => allowRowResize; set { allowRowResize = value; Grid?.ApplySettings(); } }
        public bool AllowEditRow { get => allowEditRow; set { allowEditRow = value; Grid?.ApplySettings(); } }
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Grid?.ApplySettings(); } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => autoSizeColumnsMode;
            set { autoSizeColumnsMode = value; Grid?.StructureChanged(); }
        }

        /// <summary>Removes all columns, rows and child templates.</summary>
        public void Reset()
        {
            Grid?.BeginUpdate();
            Rows.Clear();
            Columns.Clear();
            Templates.Clear();
            Grid?.EndUpdate();
        }

        public void BeginUpdate() => Grid?.BeginUpdate();
        public void EndUpdate() => Grid?.EndUpdate();
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
    }

    public class GridViewRelation
    {
        public GridViewTemplate ParentTemplate { get; set; }
        public GridViewTemplate ChildTemplate { get; set; }
    }

    public class GridTableElement : RadElement
    {
        private readonly RadGridView grid;
        internal GridTableElement(RadGridView grid) { this.grid = grid; }

        public int TableHeaderHeight
        {
            get => grid.View.ColumnHeadersHeight;
            set
            {
                grid.View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.View.ColumnHeadersHeight = value;
            }
        }

        public int RowHeight
        {
            get => grid.View.RowTemplate.Height;
            set
            {
                grid.View.RowTemplate.Height = value;
                foreach (DataGridViewRow row in grid.View.Rows) row.Height = value;
            }
        }
    }

    public class LightVisualElement : RadItem
    {
        public static readonly RadProperty BorderBoxStyleProperty = RadProperty.Register("BorderBoxStyle", BorderBoxStyle.SingleBorder);
        public static readonly RadProperty BorderTopColorProperty = RadProperty.Register("BorderTopColor", Color.Empty);
        public static readonly RadProperty BorderTopShadowColorProperty = RadProperty.Register("BorderTopShadowColor", Color.Empty);
        public static readonly RadProperty BorderBottomColorProperty = RadProperty.Register("BorderBottomColor", Color.Empty);
        public static readonly RadProperty BorderBottomShadowColorProperty = RadProperty.Register("BorderBottomShadowColor", Color.Empty);

        public BorderBoxStyle BorderBoxStyle { get => (BorderBoxStyle)GetValue(BorderBoxStyleProperty); set => SetValue(BorderBoxStyleProperty, value); }
        public Color BorderTopColor { get => (Color)GetValue(BorderTopColorProperty); set => SetValue(BorderTopColorProperty, value); }
        public Color BorderTopShadowColor { get => (Color)GetValue(BorderTopShadowColorProperty); set => SetValue(BorderTopShadowColorProperty, value); }
        public Color BorderBottomColor { get => (Color)GetValue(BorderBottomColorProperty); set => SetValue(BorderBottomColorProperty, value); }
        public Color BorderBottomShadowColor { get => (Color)GetValue(BorderBottomShadowColorProperty); set => SetValue(BorderBottomShadowColorProperty, value); }
    }

    /// <summary>The element a cell is painted with. One element serves every cell of a grid in turn.</summary>
    public class GridCellElement : LightVisualElement
    {
        public bool IsCurrent { get; internal set; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public GridViewDataColumn ColumnInfo { get; internal set; }
        public object Value => RowInfo?.Cells[ColumnInfo.Index].Value;
        public GridViewTemplate ViewTemplate { get; internal set; }
        public GridTableElement TableElement { get; internal set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row => CellElement.RowInfo;
        public GridViewDataColumn Column => CellElement.ColumnInfo;
    }
    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column) { Row = row; Column = column; }
        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        public int RowIndex => Row?.Index ?? -1;
        public int ColumnIndex => Column?.Index ?? -1;
    }
    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class CurrentRowChangedEventArgs : EventArgs
    {
        public CurrentRowChangedEventArgs(GridViewRowInfo oldRow, GridViewRowInfo currentRow) { OldRow = oldRow; CurrentRow = currentRow; }
        public GridViewRowInfo OldRow { get; }
        public GridViewRowInfo CurrentRow { get; }
    }
    public delegate void CurrentRowChangedEventHandler(object sender, CurrentRowChangedEventArgs e);

    /// <summary>Handles the mouse over rows of one kind. The default shows the hovered cell's text as a
    /// tool tip when the grid's ShowItemToolTips is on.</summary>
    public class GridRowBehavior
    {
        public RadGridView GridControl { get; internal set; }

        public virtual bool OnMouseMove(MouseEventArgs e)
        {
            if (GridControl == null || !GridControl.ShowItemToolTips) return false;
            GridControl.ShowCellToolTip(e.Location);
            return true;
        }
    }

    public class GridDataRowBehavior : GridRowBehavior { }

    /// <summary>Holds one row behavior per row type; a row uses the behavior of its type or nearest base type.</summary>
    public class BaseGridBehavior
    {
        private readonly Dictionary<Type, GridRowBehavior> behaviors = new Dictionary<Type, GridRowBehavior>();
        internal BaseGridBehavior(RadGridView grid)
        {
            GridControl = grid;
            RegisterBehavior(typeof(GridViewDataRowInfo), new GridDataRowBehavior());
            RegisterBehavior(typeof(GridViewHierarchyRowInfo), new GridDataRowBehavior());
        }

        public RadGridView GridControl { get; }

        public void RegisterBehavior(Type rowType, GridRowBehavior behavior)
        {
            behavior.GridControl = GridControl;
            behaviors[rowType] = behavior;
        }

        public void UnregisterBehavior(Type rowType) => behaviors.Remove(rowType);

        public GridRowBehavior GetBehavior(Type rowType)
        {
            for (Type type = rowType; type != null; type = type.BaseType)
                if (behaviors.TryGetValue(type, out GridRowBehavior behavior)) return behavior;
            return null;
        }
    }

    public class ColumnChooserElement : RadItem { }

    public class GridViewColumnChooserControl : CheckedListBox
    {
        public ColumnChooserElement ColumnChooserElement { get; } = new ColumnChooserElement();
    }

    /// <summary>A tool window listing a template's columns with a check box each for their visibility.
    /// Closing it hides it, so it can be shown again.</summary>
    public class GridViewColumnChooser : Form
    {
        private List<GridViewDataColumn> columns = new List<GridViewDataColumn>();

        public GridViewColumnChooser()
        {
            Text = Localization.GridStrings.ColumnChooser;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            ClientSize = new Size(200, 240);
            ColumnChooserControl = new GridViewColumnChooserControl { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            ColumnChooserControl.ItemCheck += (s, e) => columns[e.Index].IsVisible = e.NewValue == CheckState.Checked;
            Controls.Add(ColumnChooserControl);
        }

        public GridViewColumnChooserControl ColumnChooserControl { get; }

        internal void Fill(GridViewTemplate template)
        {
            ColumnChooserControl.Items.Clear();
            columns = template.Columns.Where(c => c.VisibleInColumnChooser).ToList();
            foreach (GridViewDataColumn column in columns)
                ColumnChooserControl.Items.Add(column.HeaderText.Length > 0 ? column.HeaderText : column.Name, column.IsVisible);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (StartPosition == FormStartPosition.CenterParent && Owner != null)
                Location = new Point(Owner.Left + (Owner.Width - Width) / 2, Owner.Top + (Owner.Height - Height) / 2);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); }
        }
    }

    public class RadGridView : Control, ISupportInitialize
    {
        internal readonly GridDataView View;
        private readonly GridCellElement cellElement = new GridCellElement();
        private readonly ToolTip toolTip = new ToolTip();
        private List<GridViewRowInfo> childRows = new List<GridViewRowInfo>();
        private GridViewRowInfo currentRow;
        private GridViewColumnChooser columnChooser;
        private bool readOnly, columnsDirty = true, viewDirty = true, orderDirty = true, syncPosted, syncing;
        private int updateLevel;

        public event CellFormattingEventHandler CellFormatting;
        public event GridViewCellEventHandler CellDoubleClick;
        public event CurrentRowChangedEventHandler CurrentRowChanged;

        public RadGridView()
        {
            View = new GridDataView(this) { Dock = DockStyle.Fill };
            MasterTemplate = new GridViewTemplate { Grid = this };
            TableElement = new GridTableElement(this);
            GridBehavior = new BaseGridBehavior(this);
            cellElement.TableElement = TableElement;
            View.CurrentCellChanged += (s, e) => { if (!syncing) SetCurrent(View.CurrentRow?.Tag as GridViewRowInfo, false); };
            View.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                    CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(RowAt(e.RowIndex), ColumnAt(e.ColumnIndex)));
            };
            View.DoubleClick += (s, e) => OnDoubleClick(e);
            View.CellPainting += View_CellPainting;
            View.CellValueChanged += (s, e) =>
            {
                if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0) return;
                GridViewDataColumn column = ColumnAt(e.ColumnIndex);
                RowAt(e.RowIndex).Values[column] = column.FromEdit(View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (column == SortColumn) { orderDirty = viewDirty = true; RequestSync(); }
            };
            View.ColumnHeaderMouseClick += (s, e) =>
            {
                GridViewDataColumn column = ColumnAt(e.ColumnIndex);
                RadSortOrder next = column.SortOrder == RadSortOrder.Ascending ? RadSortOrder.Descending
                    : column.SortOrder == RadSortOrder.Descending ? RadSortOrder.None : RadSortOrder.Ascending;
                BeginUpdate();
                foreach (GridViewDataColumn other in Columns) if (other != column) other.SortOrder = RadSortOrder.None;
                column.SortOrder = next;
                EndUpdate();
            };
            View.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Tag is GridViewDataColumn c) c.Width = e.Column.Width; };
            View.ColumnDisplayIndexChanged += (s, e) =>
            {
                if (!syncing) foreach (GridViewDataColumn c in Columns) if (c.View != null) c.DisplayOrder = c.View.DisplayIndex;
            };
            Controls.Add(View);
            ApplySettings();
        }

        public GridViewTemplate MasterTemplate { get; }
        public GridViewRowCollection Rows => MasterTemplate.Rows;
        public GridViewColumnCollection Columns => MasterTemplate.Columns;
        /// <summary>
        /// Relations are only held in this list in this stub and add no child rows to the view,
        /// unlike Telerik, where a relation links a child template's rows under each parent row.
        /// </summary>
        public IList<GridViewRelation> Relations { get; } = new List<GridViewRelation>();
        public GridTableElement TableElement { get; }
        public BaseGridBehavior GridBehavior { get; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        /// <summary>
        /// ThemeName is only stored in this stub and changes nothing on screen, unlike Telerik,
        /// where setting it applies the named theme's styling to the control.
        /// </summary>
        public string ThemeName { get; set; }
        /// <summary>
        /// ShowGroupPanel is only stored here and no group panel is ever shown, unlike Telerik,
        /// where true shows the panel that columns can be dragged to for grouping.
        /// </summary>
        public bool ShowGroupPanel { get; set; }
        public bool ShowItemToolTips { get; set; } = true;
        /// <summary>
        /// This setting is only stored here because the stub shows no hierarchy. In Telerik it
        /// controls scroll bars inside child views.
        /// </summary>
        public bool UseScrollbarsInHierarchy { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; ApplySettings(); } }

        /// <summary>The rows in the order shown: sorted by the first column that has a SortOrder.</summary>
        public IReadOnlyList<GridViewRowInfo> ChildRows { get { EnsureOrder(); return childRows.AsReadOnly(); } }

        public GridViewRowInfo CurrentRow { get => currentRow; set => SetCurrent(value, true); }

        public GridViewColumnChooser ColumnChooser => columnChooser ?? (columnChooser = new GridViewColumnChooser());

        public void ShowColumnChooser() => ShowColumnChooser(MasterTemplate);

        public void ShowColumnChooser(GridViewTemplate template)
        {
            ColumnChooser.Fill(template);
            if (!ColumnChooser.Visible) ColumnChooser.Show(FindForm());
            else ColumnChooser.Activate();
        }

        /// <summary>Writes the columns (order, width, visibility, sort order) to an XML file.</summary>
        public void SaveLayout(string fileName)
        {
            // Telerik's SaveLayout serializes much more of the grid than its columns. This stub
            // writes only each column's name, width, visibility and sort order, in its own XML
            // format that only LoadLayout here reads.
            if (!columnsDirty) foreach (GridViewDataColumn c in Columns) if (c.View != null) c.DisplayOrder = c.View.DisplayIndex;
            Export.GridLayoutXml.Save(fileName, Columns.OrderBy(c => c.DisplayOrder).ThenBy(c => c.Index));
        }

        /// <summary>Applies a file written by SaveLayout to the columns of the same names.</summary>
        public void LoadLayout(string fileName)
        {
            BeginUpdate();
            try { Export.GridLayoutXml.Load(fileName, Columns); }
            finally { EndUpdate(); }
        }

        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();

        internal void BeginUpdate() => updateLevel++;

        internal void EndUpdate()
        {
            if (updateLevel > 0 && --updateLevel == 0) SyncView();
        }

        /// <summary>
        /// Telerik can sort by several columns at once. This stub sorts by this one column only, so
        /// a SortOrder on any later column is ignored.
        /// </summary>
        internal GridViewDataColumn SortColumn => Columns.FirstOrDefault(c => c.SortOrder != RadSortOrder.None);

        internal void StructureChanged() { columnsDirty = viewDirty = orderDirty = true; RequestSync(); }
        internal void SortChanged() { viewDirty = orderDirty = true; RequestSync(); }

        internal void RowsChanged(GridViewRowInfo removed)
        {
            viewDirty = orderDirty = true;
            if (currentRow != null && (currentRow == removed || !Rows.Contains(currentRow))) SetCurrent(null, true);
            RequestSync();
        }

        internal void CellValueChanged(GridViewRowInfo row, GridViewDataColumn column)
        {
            if (column == SortColumn) { orderDirty = viewDirty = true; RequestSync(); }
            else if (!viewDirty && !columnsDirty && row.View != null && column.View != null && row.View.Index >= 0)
            {
                syncing = true;
                row.View.Cells[column.View.Index].Value = row.Values[column];
                syncing = false;
            }
        }

        internal void EnsureOrder()
        {
            if (!orderDirty) return;
            GridViewDataColumn sort = SortColumn;
            IEnumerable<GridViewRowInfo> rows = Rows;
            if (sort != null)
            {
                var comparer = new Telerik.WinControls.Data.CellValueComparer();
                Func<GridViewRowInfo, object> key = r => r.Values.TryGetValue(sort, out object v) ? v : null;
                rows = sort.SortOrder == RadSortOrder.Ascending ? rows.OrderBy(key, comparer) : rows.OrderByDescending(key, comparer);
            }
            childRows = rows.ToList();
            for (int i = 0; i < childRows.Count; i++) childRows[i].ChildIndex = i;
            orderDirty = false;
        }

        internal void ApplySettings()
        {
            View.RowHeadersVisible = MasterTemplate?.ShowRowHeaderColumn ?? true;
            View.AllowUserToResizeRows = MasterTemplate?.AllowRowResize ?? true;
            View.MultiSelect = MasterTemplate?.MultiSelect ?? false;
            View.ReadOnly = readOnly || !(MasterTemplate?.AllowEditRow ?? true);
        }

        internal void ShowCellToolTip(Point location)
        {
            DataGridView.HitTestInfo hit = View.HitTest(location.X, location.Y);
            string text = hit.RowIndex >= 0 && hit.ColumnIndex >= 0
                ? Convert.ToString(RowAt(hit.RowIndex).Cells[ColumnAt(hit.ColumnIndex).Index].Value) : "";
            if (toolTip.GetToolTip(View) != text) toolTip.SetToolTip(View, text);
        }

        internal void RowMouseMove(MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = View.HitTest(e.X, e.Y);
            if (hit.RowIndex < 0 || !(View.Rows[hit.RowIndex].Tag is GridViewRowInfo row)) return;
            GridBehavior.GetBehavior(row.GetType())?.OnMouseMove(e);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncView();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { columnChooser?.Dispose(); toolTip.Dispose(); }
            base.Dispose(disposing);
        }

        private GridViewRowInfo RowAt(int viewIndex) => (GridViewRowInfo)View.Rows[viewIndex].Tag;
        private GridViewDataColumn ColumnAt(int viewIndex) => (GridViewDataColumn)View.Columns[viewIndex].Tag;

        private void SetCurrent(GridViewRowInfo row, bool select)
        {
            if (row == currentRow) return;
            GridViewRowInfo old = currentRow;
            currentRow = row;
            if (select && !viewDirty) SelectCurrent();
            View.Invalidate();
            CurrentRowChanged?.Invoke(this, new CurrentRowChangedEventArgs(old, row));
        }

        private void SelectCurrent()
        {
            syncing = true;
            try
            {
                DataGridViewRow viewRow = currentRow?.View;
                DataGridViewColumn first = View.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (viewRow == null || viewRow.Index < 0 || first == null) View.CurrentCell = null;
                else
                {
                    View.CurrentCell = viewRow.Cells[first.Index];
                    viewRow.Selected = true;
                }
            }
            finally { syncing = false; }
        }

        private void RequestSync()
        {
            if (updateLevel > 0 || !IsHandleCreated || syncPosted) return;
            syncPosted = true;
            BeginInvoke((Action)SyncView);
        }

        private void SyncView()
        {
            syncPosted = false;
            if (updateLevel > 0 || (!columnsDirty && !viewDirty)) return;
            syncing = true;
            try
            {
                EnsureOrder();
                if (columnsDirty)
                {
                    View.Rows.Clear();
                    View.Columns.Clear();
                    bool fill = MasterTemplate.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill;
                    View.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                    foreach (GridViewDataColumn column in Columns)
                    {
                        DataGridViewColumn c = column.CreateView();
                        c.Name = column.Name;
                        c.Tag = column;
                        c.HeaderText = column.HeaderText;
                        c.Width = Math.Max(column.Width, c.MinimumWidth);
                        if (fill) c.FillWeight = Math.Max(column.Width, 1);
                        c.Visible = column.IsVisible;
                        c.SortMode = DataGridViewColumnSortMode.Programmatic;
                        c.DefaultCellStyle.Alignment = ToCellAlignment(column.TextAlignment);
                        column.View = c;
                        View.Columns.Add(c);
                    }
                    int order = 0;
                    foreach (GridViewDataColumn column in Columns.OrderBy(c => c.DisplayOrder).ThenBy(c => c.Index).ToList())
                        column.View.DisplayIndex = order++;
                    columnsDirty = false;
                }
                foreach (GridViewDataColumn column in Columns)
                    column.View.HeaderCell.SortGlyphDirection = column.SortOrder == RadSortOrder.Ascending ? SortOrder.Ascending
                        : column.SortOrder == RadSortOrder.Descending ? SortOrder.Descending : SortOrder.None;

                View.Rows.Clear();
                foreach (GridViewRowInfo row in Rows) row.View = null;
                if (View.Columns.Count > 0)
                {
                    foreach (GridViewRowInfo row in childRows)
                    {
                        var viewRow = new DataGridViewRow { Tag = row, Height = View.RowTemplate.Height };
                        viewRow.CreateCells(View);
                        foreach (GridViewDataColumn column in Columns)
                            if (row.Values.TryGetValue(column, out object value)) viewRow.Cells[column.View.Index].Value = value;
                        View.Rows.Add(viewRow);
                        row.View = View.Rows[View.Rows.Count - 1];
                    }
                }
                viewDirty = false;
                SelectCurrent();
            }
            finally { syncing = false; }
        }

        private static DataGridViewContentAlignment ToCellAlignment(ContentAlignment alignment) =>
            (DataGridViewContentAlignment)(int)alignment;

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (CellFormatting == null || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            DataGridViewCell current = View.CurrentCell;
            cellElement.RowInfo = RowAt(e.RowIndex);
            cellElement.ColumnInfo = ColumnAt(e.ColumnIndex);
            cellElement.ViewTemplate = MasterTemplate;
            cellElement.IsCurrent = current != null && current.RowIndex == e.RowIndex && current.ColumnIndex == e.ColumnIndex;
            CellFormatting(this, new CellFormattingEventArgs(cellElement));
            if (cellElement.BorderBoxStyle == BorderBoxStyle.FourBorders)
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                Primitives.BorderPainter.PaintTopBottom(e.Graphics, e.CellBounds, cellElement);
                e.Handled = true;
            }
        }

        /// <summary>The DataGridView that shows the rows; it passes mouse moves over rows to the row behaviors.</summary>
        internal sealed class GridDataView : DataGridView
        {
            private readonly RadGridView owner;
            public GridDataView(RadGridView owner)
            {
                this.owner = owner;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToOrderColumns = true;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                ShowCellToolTips = false;
                BackgroundColor = SystemColors.Window;
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                owner.RowMouseMove(e);
                base.OnMouseMove(e);
            }
        }
    }
}

namespace Telerik.WinControls.Data
{
    /// <summary>Orders cell values: empty first, then by the values' own order, else by their text.</summary>
    internal sealed class CellValueComparer : IComparer<object>
    {
        public int Compare(object x, object y)
        {
            if (x == null || x is DBNull) return y == null || y is DBNull ? 0 : -1;
            if (y == null || y is DBNull) return 1;
            if (x.GetType() == y.GetType() && x is IComparable comparable) return comparable.CompareTo(y);
            if (IsNumber(x) && IsNumber(y)) return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object value) => value is int || value is long || value is short || value is byte
            || value is uint || value is ulong || value is decimal || value is double || value is float;
    }
}

namespace Telerik.WinControls.Primitives
{
    using Telerik.WinControls.UI;

    /// <summary>Paints the top and bottom borders (each with its inner shadow line) of an element's box.</summary>
    internal static class BorderPainter
    {
        public static void PaintTopBottom(Graphics g, Rectangle bounds, LightVisualElement element)
        {
            Line(g, element.BorderTopColor, bounds.Left, bounds.Top, bounds.Right - 1);
            Line(g, element.BorderTopShadowColor, bounds.Left, bounds.Top + 1, bounds.Right - 1);
            Line(g, element.BorderBottomColor, bounds.Left, bounds.Bottom - 1, bounds.Right - 1);
            Line(g, element.BorderBottomShadowColor, bounds.Left, bounds.Bottom - 2, bounds.Right - 1);
        }

        private static void Line(Graphics g, Color color, int x1, int y, int x2)
        {
            if (color.IsEmpty) return;
            using (var pen = new Pen(color)) g.DrawLine(pen, x1, y, x2, y);
        }
    }
}

namespace Telerik.WinControls.UI.Export
{
    using System.Xml.Linq;

    /// <summary>Reads and writes a grid's column layout: one Column element per column, in display order.</summary>
    internal static class GridLayoutXml
    {
        public static void Save(string fileName, IEnumerable<GridViewDataColumn> columns)
        {
            new XDocument(new XElement("GridLayout", columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? ""),
                new XAttribute("Width", c.View?.Width ?? c.Width),
                new XAttribute("IsVisible", c.IsVisible),
                new XAttribute("SortOrder", c.SortOrder))))).Save(fileName);
        }

        public static void Load(string fileName, GridViewColumnCollection columns)
        {
            XElement root = XDocument.Load(fileName).Root;
            if (root == null || root.Name != "GridLayout") throw new FormatException(fileName + " is not a grid layout.");
            List<XElement> saved = root.Elements("Column").ToList();
            foreach (GridViewDataColumn column in columns) column.DisplayOrder = saved.Count + column.Index;
            for (int i = 0; i < saved.Count; i++)
            {
                GridViewDataColumn column = columns[(string)saved[i].Attribute("Name") ?? ""];
                if (column == null) continue;
                column.DisplayOrder = i;
                column.Width = (int)saved[i].Attribute("Width");
                column.IsVisible = (bool)saved[i].Attribute("IsVisible");
                column.SortOrder = (RadSortOrder)Enum.Parse(typeof(RadSortOrder), (string)saved[i].Attribute("SortOrder"));
            }
            columns.FirstOrDefault()?.OwnerTemplate?.Grid?.StructureChanged();
        }
    }
}

namespace Telerik.WinControls.UI.Localization
{
    internal static class GridStrings
    {
        public const string ColumnChooser = "Column Chooser";
    }
}
