/*
 * Translates screen text from the language table in _VIEW, which ClientClass.GetMultiLanguage
 * loads. A row is found by menu file, menu class and language id, and the column for
 * ConstClass._LOCALE supplies the text. SetH1Locale walks a form's controls recursively and
 * replaces the text of each control whose Tag holds a language id. Each lookup falls back to the
 * caller's default when no table is loaded, no row matches, or the cell is blank.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PublicLib
{
    /// <summary>
    /// 다국어 처리: 서버의 언어 테이블(MENU_FILE, MENU_CLASS, LANG_ID, LANG_KOR/VN/IND/CN/ENG)
    /// </summary>
    public static class LangClass
    {
        public static DataView _VIEW;
        private static readonly object m_Lock = new object();

        #region [0]. 문자열 ..
        // 현재 언어의 컬럼명
        public static string GetLangColumn(string locale)
        {
            switch (locale)
            {
                case "vi-VN": return "LANG_VN";
                case "id-ID": return "LANG_IND";
                case "zh-CN": return "LANG_CN";
                case "en-US": return "LANG_ENG";
                default: return "LANG_KOR";
            }
        }

        // 폼의 네임스페이스/클래스명(화면이면 메뉴 파일/클래스)으로 찾는다
        public static string GetString(Form form, string langId, string def)
        {
            // A module screen is keyed by the menu file and class that runWorkForm set, which are
            // the DLL name and the class name; any other form uses its type's namespace and name.
            CommonMDI mdi = form as CommonMDI;
            if (mdi != null)
            {
                return GetString(mdi.m_MenuFile, mdi.m_MenuClass, langId, def);
            }
            return GetString(form.GetType().Namespace, form.GetType().Name, langId, def);
        }

        public static string GetString(string menuFile, string menuClass, string langId)
        {
            return GetString(menuFile, menuClass, langId, "");
        }

        public static string GetString(string menuFile, string menuClass, string langId, string def)
        {
            // Until GetMultiLanguage succeeds there is no table, so every lookup returns the
            // default.
            if (_VIEW == null || _VIEW.Table == null)
            {
                return def;
            }

            lock (m_Lock)
            {
                // Each value passes through Quote so that an apostrophe cannot end the filter
                // string; for example, O'K becomes 'O''K'.
                DataRow[] rows = _VIEW.Table.Select("MENU_FILE = '" + Quote(menuFile) + "' and MENU_CLASS = '" + Quote(menuClass) + "' and LANG_ID = '" + Quote(langId) + "'");
                // No matching row gives the default.
                if (rows.Length < 1)
                {
                    return def;
                }
                // If several rows match, the first one wins; a DBNull or blank cell in the
                // locale's column also gives the default.
                return UtilClass.toStr(rows[0][GetLangColumn(ConstClass._LOCALE)], def);
            }
        }

        private static string Quote(string str)
        {
            return (str ?? "").Replace("'", "''");
        }
        #endregion

        #region [1]. 폼에 적용 ..
        public static void SetH1Language(string locale, Form form)
        {
            if (!UtilClass.isNull(locale))
            {
                // A null or blank locale keeps the current one and only reapplies it to the form.
                ConstClass._LOCALE = locale;
            }
            SetH1Locale(form);
        }

        // 폼 제목과 Tag 가 있는 컨트롤의 글을 현재 언어로 바꾼다
        public static void SetH1Locale(Form form)
        {
            if (form == null)
            {
                return;
            }

            CommonMDI mdi = form as CommonMDI;
            if (mdi != null)
            {
                // A module screen takes its title from the menu names rather than the language
                // table; a blank name leaves the designer title in place.
                string title = mdi.GetMenuName();
                if (!UtilClass.isNull(title))
                {
                    form.Text = title;
                }
            }
            else
            {
                // Any other form translates its own caption through its Tag, the same way as a
                // control.
                SetControlText(form, form);
            }

            foreach (Control ctl in form.Controls)
            {
                SetControlLocale(form, ctl);
            }
        }

        private static void SetControlLocale(Form form, Control ctl)
        {
            SetControlText(form, ctl);
            // Recurses so that controls nested inside panels and groups are reached as well.
            foreach (Control child in ctl.Controls)
            {
                SetControlLocale(form, child);
            }
        }

        private static void SetControlText(Form form, Control ctl)
        {
            string tag = UtilClass.toStr(ctl.Tag, "");
            if (UtilClass.isNull(tag))
            {
                return;
            }

            string text = GetString(form, tag, "");
            // A missing translation leaves the existing text in place instead of blanking it.
            if (!UtilClass.isNull(text))
            {
                ctl.Text = text;
            }
        }
        #endregion
    }
}
