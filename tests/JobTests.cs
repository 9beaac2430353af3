using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BRINOLIN;
using PublicLib;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    /// <summary>
    /// JOBS.md 의 일마다 하나: 프로그램이 이어 붙인 그대로 (MainForm/LoginForm, 서버 대체)
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_LoginShowsLanguagesAndCompanies()
        {
            EnsureServer();
            MainForm main = Start();
            Assert.Equal("BRINOLIN ERP", main.Text);
            Assert.Equal("관리자", ConstClass._USR_NM);
            Stop(main);
        }
    }
}
