/*
 * Base class for the main window. runWorkForm loads a module DLL from the startup folder, creates
 * the named CommonMDI screen in it, copies the menu names and permission flags into it, translates
 * it, and shows it as an MDI child. The tool-button and layout methods are empty virtual hooks
 * that a derived main form overrides. EnableToolButton is called after a screen opens, when the
 * active child changes, and (through CommonMDI) after a screen is disposed.
 */
using System;
using System.IO;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace PublicLib
{
    /// <summary>
    /// 메인 화면의 기본 클래스: 모듈 DLL 의 화면을 MDI 자식으로 띄우고, 화면들이 부르는 서비스를 정의
    /// </summary>
    public class MainClass : XtraForm
    {
        /// <summary>
        /// Loaded assemblies keyed by file MD5; the dictionary is static, so it is shared by all
        /// main forms and its entries are never removed.
        /// </summary>
        private static readonly Dictionary<string, Assembly> m_Modules = new Dictionary<string, Assembly>();

        #region [0]. 화면 실행 ..
        /// <summary>
        /// Does nothing unless a derived main form overrides it.
        /// </summary>
        public virtual void runWorkForm(String nameSpace, String className, params Object[] args)
        {
        }

        // 모듈 파일(<menuFile>.dll)을 읽어 <menuFile>.<menuClass> 화면을 만들고 권한을 넣어 보여준다
        public void runWorkForm(String menuFile, String menuClass, String menuID, String kor, String vn, String ind, String cn, String eng, String dual_yn,
            int searchYN, int newYN, int refreshYN, int updateYN, int deleteYN, int saveYN, int printYN, int excelYN, params Object[] args)
        {
            // The module is looked up next to the executable; for example, menuFile SYS gives the
            // startup folder plus \SYS.dll.
            String physicalFile = Application.StartupPath + "\\" + menuFile + ".dll";
            if (!File.Exists(physicalFile))
            {
                throw new Exception("모듈 파일이 없습니다. (" + menuFile + ".dll)");
            }

            // 같은 내용의 모듈은 한번만 읽는다 (파일은 잠그지 않아 새 버전을 내려받을 수 있다)
            String key = ConstClass._MD5.GetMD5HashFromFile(physicalFile);
            Assembly asm;
            if (!m_Modules.TryGetValue(key, out asm))
            {
                // Loading from bytes leaves the file unlocked. An updated DLL has a different
                // hash, so it is loaded again as a new assembly while the old one stays in memory.
                asm = Assembly.Load(File.ReadAllBytes(physicalFile));
                m_Modules[key] = asm;
            }

            // 화면에 넘길 값이 있으면 그 값을 받는 생성자로 만든다
            CommonMDI form = asm.CreateInstance(menuFile + "." + menuClass, false, BindingFlags.Public | BindingFlags.Instance, null, args, null, null) as CommonMDI;
            if (form == null)
            {
                throw new Exception("화면을 찾을 수 없습니다. (" + menuFile + "." + menuClass + ")");
            }

            // These fields must be set before SetH1Locale, which reads the menu file, class and
            // names to translate the screen.
            form.m_MenuID = menuID;
            form.m_MenuFile = menuFile;
            form.m_MenuClass = menuClass;
            form.m_MENU_KOR = kor;
            form.m_MENU_VN = vn;
            form.m_MENU_IND = ind;
            form.m_MENU_CN = cn;
            form.m_MENU_ENG = eng;
            form.m_DUAL_YN = dual_yn;
            form.m_SEARCH_YN = searchYN;
            form.m_NEW_YN = newYN;
            form.m_REFRESH_YN = refreshYN;
            form.m_UPDATE_YN = updateYN;
            form.m_DELETE_YN = deleteYN;
            form.m_SAVE_YN = saveYN;
            form.m_PRINT_YN = printYN;
            form.m_EXCEL_YN = excelYN;
            LangClass.SetH1Locale(form);

            // Setting MdiParent before Show makes the screen an MDI child; CommonMDI.Dispose later
            // reads this parent.
            form.MdiParent = this;
            form.Show();
            form.Activate();
            // Called here so the tool buttons match the new screen's permission flags right away.
            EnableToolButton();
        }

        // 활성 화면이 바뀌면 도구 버튼을 그 화면의 권한에 맞춘다
        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            EnableToolButton();
        }
        #endregion

        #region [1]. 화면들이 부르는 서비스 ..
        public virtual void SetEnableSaveButton(bool yn) { }
        public virtual void DisableToolButton() { }
        public virtual void EnableToolButton() { }
        /// <summary>
        /// The default implementation returns null, meaning no saved layout.
        /// </summary>
        public virtual DataTable loadLayout(String nameSpace, String className) { return null; }
        public virtual void saveLayout(String nameSpace, String className, String gridView, String str) { }
        public virtual void initLayout(String nameSpace, String className, String gridView) { }
        public virtual ResultClass GetCustEmailList(string search) { return null; }
        #endregion
    }
}
