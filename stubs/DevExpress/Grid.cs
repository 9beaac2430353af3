// DevExpress 대체(stand-in): XtraGrid 의 호출되는 멤버만 DataGridView 위에 구현한다.
// 행 핸들은 화면의 행 번호이고, GridView 의 이벤트는 GridControl 의 마우스/키 입력에서 나온다.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Localization
{
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private string m_FieldName;
        internal DataGridViewTextBoxColumn View = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill };
        public string Caption { get { return View.HeaderText; } set { View.HeaderText = value; } }
        public string FieldName
        {
            get { return m_FieldName; }
            set
            {
                m_FieldName = value;
                View.DataPropertyName = value;
                DataGridView grid = View.DataGridView;
                if (grid == null || grid.DataSource == null) return;
                int row = grid.CurrentCell == null ? -1 : grid.CurrentCell.RowIndex;   // 바뀐 필드로 다시 묶는다
                object source = grid.DataSource;
                grid.DataSource = null;
                grid.DataSource = source;
                if (row >= 0 && row < grid.Rows.Count) grid.CurrentCell = grid.Rows[row].Cells[View.Index];
            }
        }
        public string Name { get { return View.Name; } set { View.Name = value; } }
        public bool Visible { get { return View.Visible; } set { View.Visible = value; } }
        /// <summary>
        /// Only stored: column order and visibility do not follow it, whereas in DevExpress a
        /// VisibleIndex of -1 hides the column and other values set its position.
        /// </summary>
        public int VisibleIndex { get; set; }
        public int Width { get { return View.Width; } set { View.Width = value; } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; } = -1;
        public Point HitPoint { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public bool Allow { get; set; } = true;
        public Point Point { get; internal set; }
    }

    public class GridView : BaseView
    {
        public class GridAppearances
        {
            public AppearanceObject FooterPanel { get; } = new AppearanceObject();
            public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
            public AppearanceObject Row { get; } = new AppearanceObject();
        }
        /// <summary>
        /// Editable is only stored and the grid stays read-only, while a DevExpress GridView lets
        /// cells be edited when it is true.
        /// </summary>
        public class BehaviorOptions { public bool Editable { get; set; } }
        public class CustomizationOptions { public bool AllowColumnMoving { get; set; } public bool AllowFilter { get; set; } public bool AllowGroup { get; set; } public bool AllowQuickHideColumns { get; set; } public bool AllowSort { get; set; } }
        public class FindOptions { public bool AllowFindPanel { get; set; } }
        public class MenuOptions { public bool EnableColumnMenu { get; set; } public bool EnableFooterMenu { get; set; } public bool EnableGroupPanelMenu { get; set; } }
        public class NavigationOptions { public bool EnterMoveNextColumn { get; set; } }
        public class SelectionOptions { public bool EnableAppearanceFocusedCell { get; set; } }
        public class ViewOptions
        {
            internal GridView Owner;
            public bool ShowColumnHeaders { get { return Owner.Grid == null || Owner.Grid.ColumnHeadersVisible; } set { Owner.m_ShowHeaders = value; Owner.ApplyOptions(); } }
            public bool ShowGroupPanel { get; set; }
            /// <summary>
            /// Only stored: row headers stay hidden, while DevExpress shows the row indicator when
            /// this is true.
            /// </summary>
            public bool ShowIndicator { get; set; }
            public DefaultBoolean ShowHorizontalLines { get; set; }
            public DefaultBoolean ShowVerticalLines { get; set; }
        }

        private GridControl m_Grid;
        internal bool m_ShowHeaders = true;

        public GridView() { OptionsView = new ViewOptions { Owner = this }; }
        public GridAppearances Appearance { get; } = new GridAppearances();
        public BehaviorOptions OptionsBehavior { get; } = new BehaviorOptions();
        public CustomizationOptions OptionsCustomization { get; } = new CustomizationOptions();
        public FindOptions OptionsFind { get; } = new FindOptions();
        public MenuOptions OptionsMenu { get; } = new MenuOptions();
        public NavigationOptions OptionsNavigation { get; } = new NavigationOptions();
        public SelectionOptions OptionsSelection { get; } = new SelectionOptions();
        public ViewOptions OptionsView { get; private set; }
        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }
        public int GroupRowHeight { get; set; }
        public int RowHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        public event EventHandler DoubleClick;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseMove;
        public event EventHandler<PopupMenuShowingEventArgs> PopupMenuShowing;

        internal GridControl Grid { get { return m_Grid; } }

        public GridControl GridControl
        {
            get { return m_Grid; }
            set
            {
                m_Grid = value;
                m_Grid.DoubleClick += (sender, e) => DoubleClick?.Invoke(this, e);
                m_Grid.KeyPress += (sender, e) => KeyPress?.Invoke(this, e);
                m_Grid.MouseDown += (sender, e) => MouseDown?.Invoke(this, e);
                m_Grid.MouseMove += (sender, e) => MouseMove?.Invoke(this, e);
                m_Grid.MouseUp += (sender, e) =>
                {
                    if (e.Button != MouseButtons.Right) return;
                    PopupMenuShowingEventArgs args = new PopupMenuShowingEventArgs { Point = e.Location };
                    PopupMenuShowing?.Invoke(this, args);
                };
                ApplyOptions();
            }
        }

        internal void ApplyOptions()
        {
            if (m_Grid == null) return;
            m_Grid.ColumnHeadersVisible = m_ShowHeaders;
            m_Grid.RowTemplate.Height = RowHeight > 0 ? RowHeight : m_Grid.RowTemplate.Height;
            foreach (GridColumn column in Columns.Where(c => !m_Grid.Columns.Contains(c.View))) m_Grid.Columns.Add(column.View);
        }

        public int RowCount { get { return m_Grid == null ? 0 : m_Grid.Rows.Count; } }

        public DataRow GetDataRow(int rowHandle)
        {
            if (m_Grid == null || rowHandle < 0 || rowHandle >= m_Grid.Rows.Count) return null;
            DataRowView record = m_Grid.Rows[rowHandle].DataBoundItem as DataRowView;
            return record == null ? null : record.Row;
        }

        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }

        public int FocusedRowHandle
        {
            get { return m_Grid == null || m_Grid.CurrentCell == null ? -1 : m_Grid.CurrentCell.RowIndex; }
            set
            {
                if (m_Grid == null || value < 0 || value >= m_Grid.Rows.Count) return;
                DataGridViewCell cell = m_Grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null) m_Grid.CurrentCell = cell;
            }
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = m_Grid.HitTest(pt.X, pt.Y);
            return new GridHitInfo { InRowCell = hit.Type == DataGridViewHitTestType.Cell, RowHandle = hit.RowIndex, HitPoint = pt };
        }

        public bool Focus() { return m_Grid != null && m_Grid.Focus(); }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            ReadOnly = true;
            RowHeadersVisible = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            BorderStyle = BorderStyle.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
        }
        // Enter 는 행을 옮기지 않고 KeyPress 로만 전한다
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyCode == Keys.Enter || base.ProcessDataGridViewKey(e);
        }
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }
        public BaseView MainView { get; set; }
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                GridView view = MainView as GridView;
                if (view != null) view.ApplyOptions();
                base.DataSource = value;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
