/*
 * Program-wide settings kept as static fields that other classes read and write directly: mode
 * flags, paths and service addresses, facts about the running PC, and the logged-in user. Most
 * fields start null and must be assigned before they are read. ClientClass reads _SERVICE_URL,
 * _UPDATE_SERVICE and _USER. UtilClass.SetLocalIPAddress fills _IP and _MAC,
 * LangClass.SetH1Language sets _LOCALE, and MyInfoManager updates _USR_NM.
 */
using System;
using System.IO;
using System.Data;
using System.Collections.Generic;
using Microsoft.Win32;

namespace PublicLib
{
    /// <summary>
    /// 프로그램 전역 상수/설정값
    /// </summary>
    public static class ConstClass
    {
        #region [0]. 실행 모드 ..
        public static bool _LOCALE_MODE = true;     // 다국어 사용
        public static bool _DEBUG_MODE = false;     // 개발자용 (변경 후 다시 빌드)
        public static List<string> _DEBUG_LIST;     // debug.ini 에 적힌, 내려받지 않는 모듈
        #endregion

        #region [1]. 경로/주소 ..
        public static string _RUN_PATH;
        public static string _MODULE_PATH;
        /// <summary>
        /// Ends with a directory separator, so a file name can be appended with plain
        /// concatenation.
        /// </summary>
        public static string _PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images") + Path.DirectorySeparatorChar;
        public static string _TEMP_PATH = Path.GetTempPath();
        public static string _TEMP_FILE_HEADER;
        public static string _DEFAULT_URL;
        public static string _DEPLOY_URL;
        public static string _FILE_URL;
        public static string _SERVICE_URL;
        public static string _UPDATE_SERVICE;
        public static string _UPLOAD_ASP;
        public static string _REMOTE_URL;
        public static string _USER;
        #endregion

        #region [2]. 실행 환경 ..
        public static object _MAIN;
        /// <summary>
        /// Must be assigned before MainClass.runWorkForm or ClientClass.CanDownloadFile, because
        /// both call it without a null check.
        /// </summary>
        public static FileHashCalc _MD5;
        public static RegistryKey _REG;
        public static string _IP;
        public static string _MAC;
        public static string _PC_NM;
        /// <summary>
        /// The same locale names are matched in CommonMDI.GetMenuName and LangClass.GetLangColumn;
        /// _IS_KOR compares against ko-KR exactly.
        /// </summary>
        public static string _LOCALE = "ko-KR";
        public static bool _IS_KOR { get { return _LOCALE == "ko-KR"; } }
        public static string _COMMON_MSG_1;
        public static DataTable _DATA;    // 공통코드
        #endregion

        #region [3]. 로그인 사용자 ..
        public static string _COMP_CD;
        public static string _COMP_NM;
        public static string _USR_COMP_CD;
        public static string _USR_ID;
        public static string _USR_NM;
        public static string _USR_IMAGE_FILE;
        public static bool _ADMIN_YN;
        /// <summary>
        /// _ADD_USER_INFO writes through the indexer, so a repeated name overwrites the earlier
        /// value instead of throwing.
        /// </summary>
        public static Dictionary<string, object> _USER_INFO = new Dictionary<string, object>();

        // 로그인 사용자 정보를 화면에서 쓸 수 있도록 보관
        public static void _ADD_USER_INFO(string name, object value)
        {
            _USER_INFO[name] = value;
        }
        #endregion
    }
}
