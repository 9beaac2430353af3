/*
 * Checks the lower-level rules the jobs rely on by calling ClientClass, UtilClass and LangClass
 * directly, with no form involved. The constructor runs before each fact, points the service and
 * update URLs at the server from EnsureServer, sets the user and hash helper, and then initializes
 * the client. Because of that, a test that redirects the service URL does not affect the others.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using BRINOLIN;
using ClientLib;
using ClientLib.CommonService;
using PublicLib;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    /// <summary>
    /// 일들이 기대는 규칙, 분기, 오류 경로
    /// </summary>
    public class RuleTests
    {
        private readonly string m_Url;

        public RuleTests()
        {
            m_Url = EnsureServer();
            ConstClass._SERVICE_URL = m_Url + "/service";
            ConstClass._UPDATE_SERVICE = m_Url + "/update";
            ConstClass._USER = "BRINOLIN";
            ConstClass._MD5 = new FileHashCalc();
            // Called after the constants are set, since the client is built from them.
            ClientClass.initClient();
        }

        [Fact]
        public void Client_ServerDownOrErrorAnswerComesBackAsError()
        {
            // An unreachable port must yield an error result with a non-empty message, not an
            // exception.
            ConstClass._SERVICE_URL = "http://localhost:1/service";
            ResultData down = ClientClass.GetData("GetCompanyListForLogin", null);
            Assert.True(down.isError);
            Assert.False(string.IsNullOrEmpty(down.ResultValue));
            Assert.True(ClientClass.GetMultiLanguage().isError);

            ConstClass._SERVICE_URL = m_Url + "/service";
            ResultData error = ClientClass.GetData("NoSuchProc", null);   // 서버의 오류 응답
            Assert.True(error.isError);
            Assert.Contains("NoSuchProc", error.ResultValue);
        }

        [Fact]
        public void Update_DownloadWhenMissingOrDifferentElseKeep()
        {
            string file = Path.Combine(Path.GetTempPath(), "brinolin-module.dll");
            File.Delete(file);
            // A missing file gives an empty string.
            Assert.Equal("", ClientClass.CanDownloadFile(file, "SYS"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "deploy", "BRINOLIN", "SYS.dll"), file);
            // A file matching the deployed module gives back its MD5.
            Assert.Equal(new FileHashCalc().GetMD5HashFromFile(file), ClientClass.CanDownloadFile(file, "SYS"));
            // An unknown module name surfaces as a WebException.
            Assert.Throws<System.Net.WebException>(() => ClientClass.CanDownloadFile(file, "NOPE"));
            File.Delete(file);
        }

        [Fact]
        public void Util_NullAndConversionRules()
        {
            Assert.True(UtilClass.isNull(DBNull.Value));
            // Whitespace-only text counts as null, and toInt trims before parsing.
            Assert.True(UtilClass.isNull("  "));
            Assert.Equal("", UtilClass.toStr(null, ""));
            Assert.Equal(0, UtilClass.toInt("x", 0));
            Assert.Equal(7, UtilClass.toInt(" 7 ", 0));
            Assert.True(UtilClass.isEqual(null, ""));
        }

        [Fact]
        public void Lang_UsesTheLocaleColumnElseTheDefault()
        {
            Assert.False(ClientClass.GetMultiLanguage().isError);
            // Saved here and restored at the end so other tests keep their locale.
            string locale = ConstClass._LOCALE;
            ConstClass._LOCALE = "vi-VN";
            Assert.Equal("Hãy chọn công ty.", LangClass.GetString("BRINOLIN", "LoginForm", "MSG_2"));
            // An unknown ID falls back to the supplied default.
            Assert.Equal("기본값", LangClass.GetString("BRINOLIN", "LoginForm", "NO_SUCH_ID", "기본값"));
            ConstClass._LOCALE = locale;
        }
    }
}
