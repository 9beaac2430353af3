// DevExpress 대체(stand-in): DevExpress.Utils, LookAndFeel, Skins 의 호출되는 멤버만 구현한다.
// 스킨/글리프는 그리지 않고 이름만 보관한다.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum HKeyPrefix { Default, None, Show, Hide }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }
    }

    /// <summary>모양 설정: 대상 컨트롤이 있으면 글꼴/색을 그 컨트롤에 적용</summary>
    public class AppearanceObject
    {
        private readonly Control m_Owner;
        private Font m_Font;
        private Color m_BackColor, m_ForeColor;
        public AppearanceObject() { }
        public AppearanceObject(Control owner) { m_Owner = owner; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BorderColor { get; set; }
        public Font Font { get { return m_Font; } set { m_Font = value; if (m_Owner != null && value != null) m_Owner.Font = value; } }
        public Color BackColor { get { return m_BackColor; } set { m_BackColor = value; if (m_Owner != null && value != Color.Transparent) m_Owner.BackColor = value; } }
        public Color ForeColor { get { return m_ForeColor; } set { m_ForeColor = value; if (m_Owner != null) m_Owner.ForeColor = value; } }
    }

    public class ImageCollectionStreamer { }

    public class ImageCollection : Component, ISupportInitialize
    {
        public class ImageList : System.Collections.Generic.List<Image>
        {
            public readonly System.Collections.Generic.Dictionary<int, string> Keys = new System.Collections.Generic.Dictionary<int, string>();
            public void SetKeyName(int index, string name) { Keys[index] = name; }
        }
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList Images { get; } = new ImageList();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, True, False }
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        /// <summary>프로그램 전체의 기본 모양(DefaultLookAndFeel 이 가리키는 것)</summary>
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();
        public static readonly string[] SkinNames = { "Office 2010 Silver", "Office 2010 Blue", "Office 2010 Black", "Office 2013", "Office 2016 Colorful", "Visual Studio 2013 Dark", "Visual Studio 2013 Light", "DevExpress Style" };
        public string SkinName { get; set; }
        public TouchUIMode TouchUIMode { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : Component
    {
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.XtraWaitForm
{
    using DevExpress.Utils;
    using DevExpress.LookAndFeel;

    /// <summary>진행 표시: Caption 과 Description 을 보여준다</summary>
    public class ProgressPanel : Control
    {
        private string m_Caption = "", m_Description = "";
        public ProgressPanel()
        {
            Appearance = new AppearanceObject(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public int CaptionToDescriptionDistance { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string Caption { get { return m_Caption; } set { m_Caption = value ?? ""; Invalidate(); } }
        public string Description { get { return m_Description; } set { m_Description = value ?? ""; Invalidate(); } }
        /// <summary>
        /// Only the caption, in bold, and the description are drawn as plain text, with no animated
        /// wait indicator, whereas the DevExpress ProgressPanel shows one beside them.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Font cf = AppearanceCaption.Font ?? Font, df = AppearanceDescription.Font ?? Font;
            using (Brush b = new SolidBrush(ForeColor))
            {
                e.Graphics.DrawString(m_Caption, new Font(cf, FontStyle.Bold), b, 4, 4);
                e.Graphics.DrawString(m_Description, df, b, 4, 8 + cf.Height + CaptionToDescriptionDistance);
            }
        }
    }
}
