using DevExpress.XtraGrid.Localization;

namespace PublicLib.DevUtil
{
    /// <summary>
    /// 그리드 다국어 처리기 (다국어 모드에서 GridLocalizer.Active 로 지정)
    /// </summary>
    public class H1GridLocalizer : GridLocalizer
    {
    }
}
