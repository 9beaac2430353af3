// DevExpress 대체(stand-in): XtraTreeList 의 호출되는 멤버만 TreeView 위에 구현한다.
// DataTable 에서 KeyFieldName/ParentFieldName/RootValue 로 노드를 만들고, 찾기/필터 조건에 맞지 않는 노드는 숨긴다.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    /// <summary>
    /// Builds an ordinary WinForms TreeView from a DataTable by linking rows through the key and
    /// parent fields, starting at the root value and skipping any key already placed, so each key
    /// appears once and cycles end. Find text and filter conditions only mark nodes hidden: a node
    /// stays visible if it or any descendant matches. The visible nodes are then recreated as
    /// TreeNodes. Each node keeps its own expanded flag, which stays in step with its TreeNode in
    /// both directions.
    /// </summary>
    public class TreeListColumn
    {
        private string m_FieldName;
        internal TreeList TreeList;
        public string Caption { get; set; }
        public string Name { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public string FieldName
        {
            get { return m_FieldName; }
            set { m_FieldName = value; if (TreeList != null) TreeList.RefreshTexts(); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : List<TreeListNode> { }

    public class TreeListNode
    {
        internal readonly DataRowView Record;
        internal TreeNode View;
        internal bool Visible = true;
        private bool m_Expanded;

        internal TreeListNode(DataRowView record, int level) { Record = record; Level = level; }
        public int Level { get; private set; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public object GetValue(TreeListColumn column)
        {
            if (column == null || !Record.Row.Table.Columns.Contains(column.FieldName)) return null;
            return Record[column.FieldName];
        }
        public bool Expanded
        {
            get { return m_Expanded; }
            set
            {
                m_Expanded = value;
                if (View == null || View.IsExpanded == value) return;
                TreeView tree = View.TreeView;
                if (tree != null) tree.BeginUpdate();   // 화면 스크롤 없이 다시 그린다
                if (value) View.Expand(); else View.Collapse();
                if (tree != null) tree.EndUpdate();
            }
        }
        internal void SetExpandedFromView(bool value) { m_Expanded = value; }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum FilterConditionEnum { Equals, NotEquals, Contains, NotContains, Greater, Less }
    public enum FilterMode { Default, Standard, Extended, Smart }
    public enum HitInfoType { None, Cell, Button, Empty }
    public enum FindMode { Default, Always, FindClick }
    public enum TreeListAnimationType { Default, NeverAnimate, AnimateAllContent }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class FilterCondition
    {
        public FilterCondition(FilterConditionEnum condition, TreeListColumn column, object value1)
        {
            Condition = condition; Column = column; Value1 = value1;
        }
        public FilterConditionEnum Condition { get; private set; }
        public TreeListColumn Column { get; private set; }
        public object Value1 { get; set; }
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
    }

    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) { Node = node; NodeImageIndex = -1; }
        public TreeListNode Node { get; private set; }
        public int NodeImageIndex { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        internal TreeList Owner;
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        public new void AddRange(IEnumerable<TreeListColumn> columns)
        {
            foreach (TreeListColumn column in columns) { column.TreeList = Owner; Add(column); }
        }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        /// <summary>
        /// The option settings are only stored and no code here reads them, whereas in DevExpress
        /// they change how the control behaves.
        /// </summary>
        public class BehaviorOptions { public bool AllowIncrementalSearch { get; set; } public bool AllowQuickHideColumns { get; set; } public bool Editable { get; set; } public bool EnableFiltering { get; set; } }
        public class FilterOptions { public FilterMode FilterMode { get; set; } public int MRUColumnFilterListCount { get; set; } }
        public class FindOptions { public bool AllowFindPanel { get; set; } public FindMode FindMode { get; set; } public string FindNullPrompt { get; set; } public bool ShowClearButton { get; set; } public bool ShowFindButton { get; set; } }
        public class LayoutOptions { public bool AddNewColumns { get; set; } }
        public class MenuOptions { public bool EnableColumnMenu { get; set; } public bool EnableFooterMenu { get; set; } public bool ShowAutoFilterRowItem { get; set; } }
        public class SelectionOptions { public bool InvertSelection { get; set; } }
        public class ViewOptions { public TreeListAnimationType AnimationType { get; set; } public bool ShowColumns { get; set; } public ShowFilterPanelMode ShowFilterPanelMode { get; set; } public bool ShowHorzLines { get; set; } public bool ShowIndicator { get; set; } public bool ShowRoot { get; set; } public bool ShowVertLines { get; set; } }

        private object m_DataSource;
        private string m_FindText = "";

        public TreeList()
        {
            Columns = new TreeListColumnCollection { Owner = this };
            HideSelection = false;
            AfterExpand += (sender, e) => OnViewExpandChanged(e.Node, true);
            AfterCollapse += (sender, e) => OnViewExpandChanged(e.Node, false);
        }

        public TreeListColumnCollection Columns { get; private set; }
        public new TreeListNodes Nodes { get; } = new TreeListNodes();
        public List<FilterCondition> FilterConditions { get; } = new List<FilterCondition>();
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public string ImageIndexFieldName { get; set; }
        public object RootValue { get; set; }
        public int RowHeight { get; set; }
        public object StateImageList { get; set; }
        public BehaviorOptions OptionsBehavior { get; } = new BehaviorOptions();
        public FilterOptions OptionsFilter { get; } = new FilterOptions();
        public FindOptions OptionsFind { get; } = new FindOptions();
        public LayoutOptions OptionsLayout { get; } = new LayoutOptions();
        public MenuOptions OptionsMenu { get; } = new MenuOptions();
        public SelectionOptions OptionsSelection { get; } = new SelectionOptions();
        public ViewOptions OptionsView { get; } = new ViewOptions();
        public event EventHandler<GetStateImageEventArgs> GetStateImage;

        /// <summary>DataTable 을 받으면 키/부모 필드로 노드 트리를 새로 만든다</summary>
        public object DataSource
        {
            get { return m_DataSource; }
            set
            {
                m_DataSource = value;
                Nodes.Clear();
                DataTable table = value as DataTable;
                if (table != null)
                {
                    ILookup<string, DataRowView> children = new DataView(table).Cast<DataRowView>().ToLookup(r => Convert.ToString(r[ParentFieldName]));
                    AddChildren(Nodes, children, Convert.ToString(RootValue), 0, new HashSet<string>());
                }
                Rebuild();
            }
        }

        private void AddChildren(TreeListNodes nodes, ILookup<string, DataRowView> children, string parentKey, int level, HashSet<string> seen)
        {
            foreach (DataRowView record in children[parentKey])
            {
                string key = Convert.ToString(record[KeyFieldName]);
                if (!seen.Add(key)) continue;
                TreeListNode node = new TreeListNode(record, level);
                nodes.Add(node);
                AddChildren(node.Nodes, children, key, level + 1, seen);
            }
        }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : node.Record; }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            TreeNode view = GetNodeAt(pt);
            // Only Cell or Empty is reported, never Button, even over the expand glyph, unlike
            // DevExpress, which reports the button area separately.
            return new TreeListHitInfo { HitInfoType = view == null ? HitInfoType.Empty : HitInfoType.Cell, Node = view == null ? null : view.Tag as TreeListNode };
        }

        /// <summary>
        /// Here the text is only stored and takes effect at the next FilterNodes call, while
        /// DevExpress applies the find filter at once.
        /// </summary>
        public void ApplyFindFilter(string text) { m_FindText = text ?? ""; }

        /// <summary>찾기 글과 필터 조건에 맞는 노드와 그 부모만 보이게 한다</summary>
        public void FilterNodes()
        {
            foreach (TreeListNode node in Nodes) Filter(node);
            Rebuild();
        }

        private bool Filter(TreeListNode node)
        {
            bool childVisible = false;
            foreach (TreeListNode child in node.Nodes) childVisible |= Filter(child);
            node.Visible = childVisible || Matches(node);
            return node.Visible;
        }

        private bool Matches(TreeListNode node)
        {
            foreach (FilterCondition cond in FilterConditions.Where(c => c.Column != null))
            {
                string value = Convert.ToString(node.GetValue(cond.Column)) ?? "";
                bool contains = value.IndexOf(Convert.ToString(cond.Value1) ?? "", StringComparison.OrdinalIgnoreCase) >= 0;
                // Every condition other than Contains is handled as does-not-contain, so Equals,
                // Greater and Less are not compared as they are in DevExpress.
                if (contains != (cond.Condition == FilterConditionEnum.Contains)) return false;
            }
            if (m_FindText.Length == 0) return true;
            return Columns.Where(c => c.Visible).Any(c => (Convert.ToString(node.GetValue(c)) ?? "").IndexOf(m_FindText, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public new void ExpandAll() { ForEachNode(Nodes, n => n.Expanded = true); }
        public new void CollapseAll() { ForEachNode(Nodes, n => n.Expanded = false); }
        public void ExpandToLevel(int level) { ForEachNode(Nodes, n => n.Expanded = n.Level <= level); }

        private static void ForEachNode(TreeListNodes nodes, Action<TreeListNode> action)
        {
            foreach (TreeListNode node in nodes) { action(node); ForEachNode(node.Nodes, action); }
        }

        private TreeListColumn DisplayColumn { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault(); } }

        private void Rebuild()
        {
            BeginUpdate();
            base.Nodes.Clear();
            AddViews(base.Nodes, Nodes);
            EndUpdate();
        }

        private void AddViews(TreeNodeCollection views, TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes.Where(n => n.Visible))
            {
                node.View = new TreeNode(Convert.ToString(node.GetValue(DisplayColumn))) { Tag = node };
                views.Add(node.View);
                AddViews(node.View.Nodes, node.Nodes);
                if (node.Expanded) node.View.Expand();
                UpdateStateImage(node);
            }
        }

        internal void RefreshTexts()
        {
            ForEachNode(Nodes, n => { if (n.View != null) n.View.Text = Convert.ToString(n.GetValue(DisplayColumn)); });
        }

        private void OnViewExpandChanged(TreeNode view, bool expanded)
        {
            TreeListNode node = view.Tag as TreeListNode;
            if (node == null) return;
            node.SetExpandedFromView(expanded);
            UpdateStateImage(node);
        }

        private void UpdateStateImage(TreeListNode node)
        {
            GetStateImageEventArgs e = new GetStateImageEventArgs(node);
            GetStateImage?.Invoke(this, e);
            node.View.StateImageIndex = e.NodeImageIndex;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
