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
            ClientClass.initClient();
        }

        private static SerializedSqlParam P(string name, object value)
        {
            return ClientClass.CreateSqlParameter(name, SqlDbType.NVarChar, value);
        }

        [Fact]
        public void Client_ServerDownOrErrorAnswerComesBackAsError()
        {
            ConstClass._SERVICE_URL = "http://localhost:1/service";
            ResultData down = ClientClass.GetData("GetCompanyListForLogin", null);
            Assert.True(down.isError);
            Assert.False(string.IsNullOrEmpty(down.ResultValue));
            Assert.True(ClientClass.GetMultiLanguage().isError);

            ConstClass._SERVICE_URL = m_Url + "/service";
            Assert.Equal("알 수 없는 프로시저입니다: NoSuchProc", ClientClass.GetData("NoSuchProc", null).ResultValue);
            Assert.Equal("파라미터가 없습니다: USR_ID", ClientClass.GetData("GetMainMenuList", null).ResultValue);
            Assert.Equal("MODE 는 1 또는 2 입니다: 3", ClientClass.GetData("SaveFavoriteMenu", new[] { P("USR_ID", "admin"), P("MENU_ID", "2010"), P("MODE", 3) }).ResultValue);
            Assert.Equal("ADATA 테이블이 없습니다.", ClientClass.SetTableData("SaveFavoriteMenuIndex", new ResultData[0], new[] { P("USR_ID", "admin") }).ResultValue);
        }

        [Fact]
        public void Login_NeedsTheUsersOwnCompanyAndPassword()
        {
            ResultData other = ClientClass.GetData("LoginProc", new[] { P("COMP_CD", "0002"), P("USR_ID", "admin"), P("SYS_PWD_NO", "1234") });
            Assert.Empty(other.DataList.Tables[0].Rows);
            ResultData ok = ClientClass.GetData("LoginProc", new[] { P("COMP_CD", "0001"), P("USR_ID", "ADMIN"), P("SYS_PWD_NO", "1234") });
            Assert.Equal("관리자", ok.DataList.Tables[0].Rows[0]["USR_NM"]);
            Assert.False(ok.DataList.Tables[0].Columns.Contains("PASSWORD"));
            Assert.True(ok.DataList.Tables[1].Rows.Cast<DataRow>().All(r => (string)r["COMP_CD"] == "0001"));
        }

        [Fact]
        public void Menu_FavoritesNeedRightsAndEmailsStayInTheCompany()
        {
            ResultData res = ClientClass.GetData("SaveFavoriteMenu", new[] { P("USR_ID", "kim"), P("MENU_ID", "3010"), P("MODE", 1) });
            Assert.Equal("권한이 없는 메뉴입니다: 3010", res.ResultValue);
            ResultData mails = ClientClass.GetData("GetCustEmailForm", new[] { P("COMP_CD", "0001"), P("SEARCH", "saigon") });
            Assert.Empty(mails.TableData.Rows);
        }

        [Fact]
        public void Update_DownloadWhenMissingOrDifferentElseKeep()
        {
            string file = Path.Combine(Path.GetTempPath(), "brinolin-module.dll");
            File.Delete(file);
            Assert.Equal("", ClientClass.CanDownloadFile(file, "SYS"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "deploy", "BRINOLIN", "SYS.dll"), file);
            Assert.Equal(new FileHashCalc().GetMD5HashFromFile(file), ClientClass.CanDownloadFile(file, "SYS"));
            Assert.Throws<System.Net.WebException>(() => ClientClass.CanDownloadFile(file, "NOPE"));
            File.Delete(file);
        }

        [Fact]
        public void Util_NullAndConversionRules()
        {
            Assert.True(UtilClass.isNull(DBNull.Value));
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
            string locale = ConstClass._LOCALE;
            ConstClass._LOCALE = "vi-VN";
            Assert.Equal("Hãy chọn công ty.", LangClass.GetString("BRINOLIN", "LoginForm", "MSG_2"));
            Assert.Equal("기본값", LangClass.GetString("BRINOLIN", "LoginForm", "NO_SUCH_ID", "기본값"));
            ConstClass._LOCALE = locale;
        }
    }
}
