// DevExpress 대체(stand-in): MainForm 과 LoginForm 이 using 으로 가져오지만 형식을 쓰지 않는 네임스페이스.
namespace DevExpress.XtraEditors.DXErrorProvider { internal class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class NamespaceHolder { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal class NamespaceHolder { } }
namespace DevExpress.XtraBars.Ribbon { internal class NamespaceHolder { } }
