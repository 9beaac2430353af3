// DevExpress 대체(stand-in): XtraEditors, XtraTab, XtraTabbedMdi 의 호출되는 멤버만 같은 일을 하는 WinForms 컨트롤 위에 구현한다.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Combo, DropDown, Glyph }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors.Controls;

    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool AllowFocused { get; set; }
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox m_Owner;
        public RepositoryItemTextEdit(TextBox owner) { m_Owner = owner; }
        public char PasswordChar { get { return m_Owner.PasswordChar; } set { m_Owner.PasswordChar = value; } }
        public bool ReadOnly { get { return m_Owner.ReadOnly; } set { m_Owner.ReadOnly = value; } }
        /// <summary>
        /// The prompt is only stored and never drawn in an empty box, while a DevExpress TextEdit
        /// shows this text when it has no value.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    /// <summary>목록 설정: 바뀌면 편집기가 목록을 다시 만든다</summary>
    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private readonly Action m_Changed;
        private object m_DataSource;
        private string m_ValueMember, m_DisplayMember;
        public RepositoryItemLookUpEdit(Action changed) { m_Changed = changed; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public object DataSource { get { return m_DataSource; } set { m_DataSource = value; m_Changed(); } }
        public string ValueMember { get { return m_ValueMember; } set { m_ValueMember = value; m_Changed(); } }
        public string DisplayMember { get { return m_DisplayMember; } set { m_DisplayMember = value; m_Changed(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckBox m_Owner;
        public RepositoryItemCheckEdit(CheckBox owner) { m_Owner = owner; }
        public bool AllowFocused { get; set; }
        public bool AutoWidth { get { return m_Owner.AutoSize; } set { m_Owner.AutoSize = value; } }
        public string Caption { get { return m_Owner.Text; } set { m_Owner.Text = value; } }
        public StyleIndeterminate NullStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; private set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Only NoBorder is kept: every other style gives a single-line border and reads back as
        /// Default, whereas the DevExpress property returns the style that was set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; private set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        /// <summary>
        /// Only stored: it does not move the button's image, as it does in a DevExpress
        /// SimpleButton.
        /// </summary>
        public new ImageLocation ImageLocation { get; set; }
    }

    /// <summary>토글 버튼: 같은 GroupIndex 의 버튼은 하나만 눌린다</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton() { Appearance = System.Windows.Forms.Appearance.Button; TextAlign = ContentAlignment.MiddleCenter; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public BorderStyles ButtonStyle { get; set; }
        public int GroupIndex { get; set; } = -1;
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex >= 0 && Checked) return;   // 그룹에서는 눌린 버튼을 다시 눌러도 풀리지 않음
            base.OnClick(e);
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex >= 0 && Parent != null)
            {
                foreach (CheckButton other in Parent.Controls.OfType<CheckButton>())
                {
                    if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public class SplitterControl : Splitter { }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit(this); }
        public RepositoryItemTextEdit Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new AppearanceObject(this); AutoSize = true; }
        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Horizontal and Vertical both just turn AutoSize on and read back as Default, while
        /// DevExpress keeps the grow modes apart.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            HorzAlignment h = Appearance.TextOptions.HAlignment;
            ContentAlignment align = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            if (TextAlign != align) TextAlign = align;
            base.OnPaint(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }
        public RepositoryItemCheckEdit Properties { get; private set; }
        public object EditValue { get { return Checked; } set { Checked = value is bool && (bool)value; } }
    }

    /// <summary>목록 선택: EditValue 는 ValueMember 의 값, Text 는 DisplayMember 의 글</summary>
    public class LookUpEdit : ComboBox
    {
        private readonly List<object> m_Values = new List<object>();
        private object m_EditValue;
        private bool m_Filling;

        public LookUpEdit() { DropDownStyle = ComboBoxStyle.DropDownList; Properties = new RepositoryItemLookUpEdit(RefreshItems); }
        public RepositoryItemLookUpEdit Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return m_EditValue; }
            set
            {
                int index = m_Values.FindIndex(v => Equals(Convert.ToString(v), Convert.ToString(value)));
                m_Filling = true;
                SelectedIndex = index;
                m_Filling = false;
                SetValue(value);
            }
        }

        /// <summary>Properties 의 DataSource/ValueMember/DisplayMember 로 목록을 다시 만들고, 그 목록에 있는 EditValue 는 선택해 둔다</summary>
        private void RefreshItems()
        {
            m_Filling = true;
            Items.Clear();
            m_Values.Clear();
            // Only a DataTable is listed; any other source, such as a DataView or a list, leaves
            // the list empty here, while a DevExpress LookUpEdit binds to those as well.
            DataTable table = Properties.DataSource as DataTable;
            if (table != null && table.Columns.Contains(Properties.ValueMember ?? "") && table.Columns.Contains(Properties.DisplayMember ?? ""))
            {
                foreach (DataRow row in table.Rows)
                {
                    m_Values.Add(row[Properties.ValueMember]);
                    Items.Add(Convert.ToString(row[Properties.DisplayMember]));
                }
            }
            m_Filling = false;
            EditValue = m_EditValue;
        }

        private void SetValue(object value)
        {
            if (Equals(Convert.ToString(m_EditValue), Convert.ToString(value)) && (m_EditValue == null) == (value == null)) return;
            m_EditValue = value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!m_Filling && SelectedIndex >= 0) SetValue(m_Values[SelectedIndex]);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                Parent.SelectNextControl(this, true, true, true, true);
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders }

    public class XtraTabPage : Panel { }

    /// <summary>탭 컨트롤: 선택된 페이지만 보여준다 (머리글은 ShowTabHeader 값만 보관)</summary>
    public class XtraTabControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public class PageCollection : System.Collections.Generic.List<XtraTabPage>
        {
            internal XtraTabControl Owner;
            public new void AddRange(System.Collections.Generic.IEnumerable<XtraTabPage> pages)
            {
                foreach (XtraTabPage page in pages)
                {
                    Add(page);
                    page.Dock = DockStyle.Fill;
                    Owner.Controls.Add(page);
                }
                Owner.SelectedTabPageIndex = Owner.m_Selected;
            }
        }
        private int m_Selected;
        public XtraTabControl() { TabPages = new PageCollection { Owner = this }; }
        public PageCollection TabPages { get; private set; }
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public XtraTabPage SelectedTabPage
        {
            get { return m_Selected < TabPages.Count ? TabPages[m_Selected] : null; }
            set { if (TabPages.Contains(value)) SelectedTabPageIndex = TabPages.IndexOf(value); }
        }
        public int SelectedTabPageIndex
        {
            get { return m_Selected; }
            set
            {
                m_Selected = value;
                for (int i = 0; i < TabPages.Count; i++) TabPages[i].Visible = (i == value);
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    using DevExpress.Utils;

    /// <summary>MDI 탭: 부모 폼의 자식 화면마다 최대화된 탭 하나, 탭을 누르면 그 화면이 앞으로 온다. 닫히거나 버려진 화면의 탭은 없앤다</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public class PageAppearance
        {
            public AppearanceObject Header { get; } = new AppearanceObject();
            public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        }
        private Form m_MdiParent;
        private readonly ToolStrip m_Tabs = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        /// <summary>
        /// Only stored: tabs here are plain buttons with no close buttons, and FloatOnDrag has no
        /// effect either, whereas DevExpress can show close buttons on page headers.
        /// </summary>
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public Form MdiParent
        {
            get { return m_MdiParent; }
            set
            {
                m_MdiParent = value;
                m_MdiParent.MdiChildActivate += (sender, e) => RefreshTabs(null);
                m_MdiParent.ControlAdded += (sender, e) => WatchChildren(e.Control as MdiClient);
                m_MdiParent.Controls.Add(m_Tabs);
            }
        }

        // MDI 영역에 들어오는 자식 화면마다 보이기/닫기/버리기/제목 바뀜을 지켜본다
        private void WatchChildren(MdiClient client)
        {
            if (client == null) return;
            client.ControlAdded += (sender, e) =>
            {
                Form child = (Form)e.Control;
                child.VisibleChanged += (s, a) => RefreshTabs(null);
                child.TextChanged += (s, a) => RefreshTabs(null);
            };
            client.ControlRemoved += (sender, e) => RefreshTabs(e.Control as Form);
        }

        private void RefreshTabs(Form gone)
        {
            if (m_MdiParent.IsDisposed) return;
            m_Tabs.Items.Clear();
            foreach (Form child in m_MdiParent.MdiChildren.Where(f => f != gone && !f.IsDisposed && f.Visible))
            {
                Form form = child;
                if (form.WindowState != FormWindowState.Maximized) form.WindowState = FormWindowState.Maximized;
                ToolStripButton tab = new ToolStripButton(form.Text) { Checked = form == m_MdiParent.ActiveMdiChild };
                tab.Font = tab.Checked ? (AppearancePage.HeaderActive.Font ?? tab.Font) : (AppearancePage.Header.Font ?? tab.Font);
                tab.Click += (sender, e) => form.Activate();
                m_Tabs.Items.Add(tab);
            }
            m_Tabs.Visible = m_Tabs.Items.Count > 0;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
