/*
 * Base form for each module screen. MainClass.runWorkForm fills the menu fields and permission
 * flags after it creates the screen. The main form's tool buttons call the virtual *Proc methods,
 * which do nothing unless a screen overrides them. When a screen is disposed, it asks the main
 * form to refresh its tool buttons.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PublicLib
{
    /// <summary>
    /// 모듈 화면의 기본 클래스: 메뉴 정보와 권한, 도구 버튼이 부르는 처리
    /// </summary>
    public class CommonMDI : XtraForm
    {
        #region [0]. 메뉴 정보/권한 ..
        public string m_MenuID;
        public string m_MenuFile;
        public string m_MenuClass;
        public string m_MENU_KOR;
        public string m_MENU_VN;
        public string m_MENU_IND;
        public string m_MENU_CN;
        public string m_MENU_ENG;
        public string m_DUAL_YN;
        /// <summary>
        /// Permission flags are kept as ints; runWorkForm only copies them in.
        /// </summary>
        public int m_SEARCH_YN;
        public int m_NEW_YN;
        public int m_REFRESH_YN;
        public int m_UPDATE_YN;
        public int m_DELETE_YN;
        public int m_SAVE_YN;
        public int m_PRINT_YN;
        public int m_EXCEL_YN;
        #endregion

        #region [1]. 메소드 ..
        public bool isEqual(string menuFile, string menuClass)
        {
            // Compared through UtilClass.isEqual, so null matches "" and surrounding spaces are
            // ignored.
            return UtilClass.isEqual(m_MenuFile, menuFile) && UtilClass.isEqual(m_MenuClass, menuClass);
        }

        // 현재 언어의 메뉴명
        public string GetMenuName()
        {
            // Any locale other than the four listed, including the default ko-KR, gives the Korean
            // name.
            switch (ConstClass._LOCALE)
            {
                case "vi-VN": return m_MENU_VN;
                case "id-ID": return m_MENU_IND;
                case "zh-CN": return m_MENU_CN;
                case "en-US": return m_MENU_ENG;
                default: return m_MENU_KOR;
            }
        }

        public virtual void searchProc() { }
        public virtual void newProc() { }
        public virtual void refreshProc() { }
        public virtual void deleteProc() { }
        public virtual void saveProc() { }
        public virtual void printProc() { }
        public virtual void excelProc() { }

        // 화면이 닫히거나 버려지면 메인의 도구 버튼을 남은 화면에 맞춘다
        protected override void Dispose(bool disposing)
        {
            // The parent is read before base.Dispose runs on this screen.
            MainClass main = this.MdiParent as MainClass;
            base.Dispose(disposing);
            if (main != null && main.IsHandleCreated && !main.Disposing && !main.IsDisposed)
            {
                // BeginInvoke defers the refresh until disposal has finished, so EnableToolButton
                // sees the remaining children. The checks skip it when the main form itself is
                // closing or has no handle.
                main.BeginInvoke(new MethodInvoker(main.EnableToolButton));
            }
        }
        #endregion
    }
}
