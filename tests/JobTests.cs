/*
 * Drives the real MainForm and LoginForm end to end through the shared Harness helpers, one fact
 * per user-facing job: login, menu tree and bar, module download and screen opening, toolbar
 * rights, favorites, language, theme, logout and exit, capture and screen services. Each test
 * assigns m_Main from Launch or Start, finds controls by field name through F or Get, and asserts
 * on captured Messages, registry values or control state. xUnit calls Dispose after each test,
 * which clears debug mode and stops any main form still alive, so one test's window does not carry
 * into the next. Several tests end by undoing what they changed (password, theme, language),
 * because later tests log in with the same accounts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRINOLIN;
using ClientLib;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using PublicLib;
using Xunit;
using static Tests.Harness;

namespace Tests
{
    /// <summary>
    /// 하는 일마다 테스트 하나: 프로그램이 이어 붙인 그대로 (MainForm/LoginForm, 서버 대체)
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Main form of the current test; each test sets it, and Dispose stops it only if it is
        /// still alive.
        /// </summary>
        private MainForm m_Main;
        /// <summary>
        /// Module file that the download tests delete and inspect; it sits beside the running
        /// executable.
        /// </summary>
        private static readonly string MODULE = Application.StartupPath + "\\SYS.dll";

        public void Dispose()
        {
            // Reset before anything else, so a debug-mode test that failed early cannot change how
            // the next test logs in.
            ConstClass._DEBUG_MODE = false;
            // Stop is skipped for forms already disposed, as after the exit and cancel-login
            // paths.
            if (m_Main != null && !m_Main.IsDisposed) Stop(m_Main);
        }

        /// <summary>
        /// Shorthand for fetching a named member of the current main form.
        /// </summary>
        private T F<T>(string name) { return Get<T>(m_Main, name); }
        /// <summary>
        /// The cast throws if no CommonMDI child is active, so callers wait with Pump until a child
        /// exists.
        /// </summary>
        private CommonMDI Active { get { return (CommonMDI)m_Main.ActiveMdiChild; } }

        /// <summary>
        /// Opens My Info from its bar button and waits for an active child, because opening can
        /// first download the module.
        /// </summary>
        private void OpenMyInfo()
        {
            ClickItem(F<BarItem>("barButtonItem_MyInfo"));
            Pump(() => m_Main.ActiveMdiChild != null);
        }

        [Fact]
        public void Start_ShowsSplashThenLoginWithLanguagesCompaniesAndSavedId()
        {
            // Seeds the registry values the login form reads, so the test can check they come back
            // preselected.
            ConstClass._REG = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\BRINOLIN");
            ConstClass._REG.SetValue("COMP_CD", "0002");
            ConstClass._REG.SetValue("USR_ID", "kim");
            LoginForm seen = null;
            m_Main = Launch(login =>
            {
                seen = login;
                // Five languages and two companies are expected from the server data.
                Assert.Equal(5, Get<ComboBox>(login, "lookUpEdit_Language").Items.Count);
                Assert.Equal(2, Get<ComboBox>(login, "lookUpEdit_COMP_CD").Items.Count);
                Assert.Equal("0002", Get<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_COMP_CD").EditValue);
                Assert.Equal("kim", Get<TextBox>(login, "textEdit_LOGIN_ID").Text);
                // A valid login here lets Launch go on to the main form.
                FillLogin(login, "0002", "kim", "5678");
            });
            // Proves the login callback actually ran.
            Assert.NotNull(seen);
            // The splash must be hidden once the main form is up.
            Pump(() => !Application.OpenForms.OfType<SplashForm>().Any(f => f.Visible));

            // 닫힌 스플래시를 다시 띄우고, 떠 있는 동안 또 띄우고, 창이 생기기 전에 닫아도 스플래시 스레드는 끝난다
            Exception error = null;
            // Runs ShowSplash on its own background thread and keeps any exception so the test
            // thread can assert on it; the background flag stops a stuck thread from holding the
            // test process open.
            Func<Thread> splash = () =>
            {
                Thread thread = new Thread(() => { try { SplashClass.ShowSplash(); } catch (Exception ex) { error = ex; } }) { IsBackground = true };
                thread.Start();
                return thread;
            };
            Thread first = splash();
            // Waits until the first splash is visible or an error was recorded.
            Pump(() => error != null || Get<SplashForm>(typeof(SplashClass), "_SPLASH_FORM").Visible);
            // A second ShowSplash while one is showing must return within five seconds instead of
            // blocking.
            Assert.True(splash().Join(5000));
            SplashClass.CloseSplash();
            // CloseSplash must end the first thread.
            Assert.True(first.Join(5000), "스플래시가 닫히지 않음");
            Assert.Null(error);
            // Clears the private static form field by reflection to reproduce the state before any
            // splash window exists.
            typeof(SplashClass).GetField("_SPLASH_FORM", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, null);
            SplashClass.CloseSplash();
            // Closing before the window exists must still let the next ShowSplash thread finish.
            Assert.True(splash().Join(5000), "창이 생기기 전에 닫은 스플래시가 남음");
            Assert.Null(error);
        }

        [Fact]
        public void Login_ChecksFieldsPasswordAndSavesIdAndLanguage()
        {
            // Cleared so the assertion below sees only this login's messages.
            Messages.Clear();
            m_Main = Launch(login =>
            {
                // Each bad attempt should add exactly one message and leave the form open, so
                // these five calls line up one-to-one with the expected array below.
                FillLogin(login, null, "admin", "DEBUG_PASSWORD");
                FillLogin(login, "0001", "", "DEBUG_PASSWORD");
                FillLogin(login, "0001", "admin", "");
                FillLogin(login, "0001", "admin", "wrong");
                // A valid user of another company gets the same message as a wrong password.
                FillLogin(login, "0001", "kim", "5678");   // 다른 사업장의 사용자
                Get<CheckBox>(login, "checkEdit_SAVE_ID").Checked = false;
                // Changing language relabels the form at once, checked on the ID label.
                Get<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_Language").EditValue = "en-US";
                Assert.Equal("ID", Get<Label>(login, "labelControl_LOGIN_ID").Text);
                FillLogin(login, "0001", "admin", "DEBUG_PASSWORD");
            });
            Assert.Equal(new[] { "사업장을 선택하십시오.", "아이디를 입력하십시오.", "비밀번호를 입력하십시오.", "아이디 또는 비밀번호가 틀렸습니다.", "아이디 또는 비밀번호가 틀렸습니다." }, Messages.ToArray());
            // With save-ID unchecked, an empty user ID is written rather than the old one kept.
            Assert.Equal("", ConstClass._REG.GetValue("USR_ID"));
            Assert.Equal("en-US", ConstClass._REG.GetValue("LANG"));
            // The status bar shows the logged-in user's name and the client IP.
            Assert.Equal("관리자", F<BarStaticItem>("barStaticItem_USR_NM").Caption);
            Assert.Equal(ConstClass._IP, F<BarStaticItem>("barStaticItem_USR_IP").Caption);
        }

        [Fact]
        public void Menu_TreeDropDownRefreshAndPanelButtons()
        {
            m_Main = Start("0002", "kim", "5678");
            TreeList tree = F<TreeList>("treeList_Menu");
            // Top-level nodes are compared by MENU_ID in display order.
            Assert.Equal(new[] { "1000", "2000" }, tree.Nodes.Select(n => n.GetValue(tree.Columns["MENU_ID"])).ToArray());
            tree.Nodes[0].Expanded = false;
            tree.Nodes[1].Expanded = true;
            // Restarting proves the expanded state of each folder is remembered between sessions.
            Stop(m_Main);
            m_Main = Start("0002", "kim", "5678");
            tree = F<TreeList>("treeList_Menu");
            Assert.Equal(new[] { false, true }, tree.Nodes.Select(n => n.Expanded).ToArray());   // 지난번 펼친 폴더
            Bar menu = F<Bar>("bar_MainMenu");
            // Bar order is File, one submenu per top-level menu, then favorites last, which
            // FavoriteDropDown relies on.
            Assert.Equal(new[] { "파일(&F)", "시스템", "영업", "즐겨찾기" }, Enumerable.Range(0, menu.ItemLinks.Count).Select(i => menu.ItemLinks[i].Item.Caption).ToArray());
            // The sales submenu holds its two screens.
            Assert.Equal(2, ((BarSubItem)menu.ItemLinks[2].Item).ItemLinks.Count);

            Click(F<Control>("simpleButton_MenuRefresh"));
            // Refresh reloads the tree with every top-level node expanded.
            Assert.True(F<TreeList>("treeList_Menu").Nodes.All(n => n.Expanded));

            Click(F<Control>("simpleButton_MenuClose"));
            Assert.False(F<Control>("panelControl_Menu").Visible);
            ClickItem(F<BarItem>("barLargeButtonItem_ShowMenu"));
            Assert.True(F<Control>("panelControl_Menu").Visible);

            // The favorite and all-menu toggles act as a pair: checking favorites selects the
            // second tab (index 1) and unchecks all-menu.
            F<CheckBox>("checkButton_FavoriteMenu").Checked = true;
            Assert.Equal(1, F<DevExpress.XtraTab.XtraTabControl>("xtraTabControl_Tab").SelectedTabPageIndex);
            Assert.False(F<CheckBox>("checkButton_AllMenu").Checked);
        }

        [Fact]
        public void MenuSearch_FiltersTreeToMatchingScreens()
        {
            m_Main = Start();
            F<TextBox>("textEdit_MenuSearch").Text = "수주";
            TreeView view = F<TreeView>("treeList_Menu");
            Assert.Equal("영업", view.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("수주관리", view.Nodes[0].Nodes.Cast<TreeNode>().Single().Text);
            F<TextBox>("textEdit_MenuSearch").Text = "";
            // Clearing the search restores the unfiltered tree, three top-level nodes for the
            // default login.
            Assert.Equal(3, view.Nodes.Count);
        }

        [Fact]
        public void OpenScreen_DownloadsModuleShowsOnceUnlessDualAndReportsMissing()
        {
            // Deleting the module first forces OpenMyInfo to download it.
            File.Delete(MODULE);
            m_Main = Start();
            OpenMyInfo();
            Assert.True(File.Exists(MODULE));
            Assert.Equal("SYS", Active.m_MenuFile);
            OpenMyInfo();
            // Opening the same screen again reuses the existing child instead of adding one.
            Assert.Single(m_Main.MdiChildren);

            File.WriteAllText(MODULE, "old");   // 서버와 MD5 가 다르면 다시 받는다
            Bar menu = F<Bar>("bar_MainMenu");
            BarSubItem system = (BarSubItem)menu.ItemLinks[1].Item;
            ClickItem(system.ItemLinks[0].Item);   // 트리의 나의 정보 (DUAL_YN = Y)
            // A second child appears because this tree entry allows duplicates.
            Pump(() => m_Main.MdiChildren.Length == 2);
            // After the download the local file must hash the same as the deployed copy.
            Assert.Equal(new FileHashCalc().GetMD5HashFromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "deploy", "BRINOLIN", "SYS.dll")), new FileHashCalc().GetMD5HashFromFile(MODULE));

            ClickItem(system.ItemLinks[1].Item);   // 사용자관리: 모듈에 없는 화면
            ClickItem(((BarSubItem)menu.ItemLinks[2].Item).ItemLinks[0].Item);   // 수주관리: 배포되지 않은 모듈
            // Both failures report a message and open nothing, so the child count stays at two;
            // the first message names the missing screen.
            Assert.Equal(2, Messages.Count);
            Assert.Contains("SYS.UserManager", Messages[0]);
            Assert.Equal(2, m_Main.MdiChildren.Length);

            m_Main.runWorkForm("SYS", "MyInfoManager", "인자");   // 넘긴 값은 화면의 생성자로 간다
            // A message naming the screen is expected for this call.
            Assert.Contains("SYS.MyInfoManager", Messages.Last());

            foreach (Form form in m_Main.MdiChildren) form.Close();
            // Waits for every child to close before checking the tab strip.
            Pump(() => m_Main.MdiChildren.Length == 0);
            Assert.Empty(Tabs());   // 닫은 화면의 탭은 없어진다
            OpenMyInfo();   // 닫은 뒤에 연 화면도 최대화된 탭
            Assert.Equal(FormWindowState.Maximized, Active.WindowState);
            // The reopened screen gets exactly one tab, captioned with its text.
            Assert.Equal(new[] { Active.Text }, Tabs());
        }

        [Fact]
        public void Toolbar_FollowsRightsAndCallsActiveScreen()
        {
            m_Main = Start();
            // With no screen open, toolbar buttons are disabled; once one opens they follow that
            // screen's rights, here search and save allowed, new not.
            Assert.False(F<BarItem>("barLargeButtonItem_Search").Enabled);
            OpenMyInfo();
            Assert.True(F<BarItem>("barLargeButtonItem_Search").Enabled);
            Assert.True(F<BarItem>("barLargeButtonItem_Save").Enabled);
            Assert.False(F<BarItem>("barLargeButtonItem_New").Enabled);

            TextBox name = Get<TextBox>(Active, "textEdit_USR_NM");
            name.Text = "바뀐이름";
            // Search reloads from the server, discarding the unsaved edit.
            ClickItem(F<BarItem>("barLargeButtonItem_Search"));
            Assert.Equal("관리자", name.Text);

            CommonMDI first = Active;
            ClickItem(F<BarItem>("barLargeButtonItem_ScreenRefresh"));
            // Screen refresh replaces the child with a new instance; Single below shows the old
            // one is gone.
            Pump(() => Active != null && Active != first);
            Assert.Single(m_Main.MdiChildren);

            ClickItem(F<BarItem>("barLargeButtonItem_Close"));
            // Close removes the screen and disables the toolbar again.
            Pump(() => m_Main.MdiChildren.Length == 0 && !F<BarItem>("barLargeButtonItem_Search").Enabled);
        }

        [Fact]
        public void MyInfo_SavesNameAndPasswordForNextLogin()
        {
            m_Main = Start("0002", "kim", "5678");
            OpenMyInfo();
            Assert.Equal("kim", Get<TextBox>(Active, "textEdit_USR_ID").Text);
            Get<TextBox>(Active, "textEdit_USR_NM").Text = "김영업";
            Get<TextBox>(Active, "textEdit_NEW_PWD").Text = "9999";
            ClickItem(F<BarItem>("barLargeButtonItem_Save"));
            Assert.Equal("저장되었습니다.", Messages.Last());

            // A fresh LoginForm checks credentials directly: tryLogin returns an empty string on
            // success and a message otherwise.
            LoginForm login = new LoginForm();
            Assert.NotEqual("", login.tryLogin("0002", "kim", "5678"));
            Assert.Equal("", login.tryLogin("0002", "kim", "9999"));
            login.Dispose();

            // Puts the original password back because other tests log in with it.
            Get<TextBox>(Active, "textEdit_NEW_PWD").Text = "5678";
            ClickItem(F<BarItem>("barLargeButtonItem_Save"));
        }

        [Fact]
        public void Favorites_AddDeleteAndReorderKeptOnServer()
        {
            m_Main = Start();
            DevExpress.XtraGrid.Views.Grid.GridView grid = F<DevExpress.XtraGrid.Views.Grid.GridView>("gridView_Menu");
            OpenMyInfo();
            // The open screen is already a favorite, so adding it is refused.
            ClickItem(F<BarItem>("barLargeButtonItem_FavoriteMenu"));
            Assert.Equal("이미 등록되어 있습니다.", Messages.Last());

            // Focusing row 0 before delete removes the first favorite, leaving one.
            grid.FocusedRowHandle = 0;
            Click(F<Control>("simpleButton_MenuDelete"));
            Assert.Equal(new[] { "2010" }, Favorites());
            ClickItem(F<BarItem>("barLargeButtonItem_FavoriteMenu"));
            Assert.Equal("즐겨찾기에 등록되었습니다.", Messages.Last());
            // A newly added favorite is appended at the end of the list.
            Assert.Equal(new[] { "2010", "5959" }, Favorites());
            Assert.Equal(new[] { "수주관리", "나의 정보" }, FavoriteDropDown());

            grid.FocusedRowHandle = 1;
            Click(F<Control>("simpleButton_MenuUp"));
            Assert.Equal(new[] { "나의 정보", "수주관리" }, FavoriteDropDown());   // 즐겨찾기 드롭다운도 목록을 따른다
            // Refresh reloads from the server, proving the new order was saved there.
            Click(F<Control>("simpleButton_MenuRefresh"));
            Assert.Equal(new[] { "5959", "2010" }, Favorites());

            // 끌어 놓기: 두 번째 행을 첫 행 위로 (놓는 자리는 마우스 위치로 읽는다)
            m_Main.Location = System.Drawing.Point.Empty;   // 작은 화면에서도 놓는 자리가 화면 안에 있도록
            DevExpress.XtraGrid.GridControl gridControl = F<DevExpress.XtraGrid.GridControl>("gridControl_Menu");
            System.Drawing.Rectangle target = gridControl.GetRowDisplayRectangle(0, false);
            // The drop point is the centre of row 0, e.g. a row rectangle at Y 20 with height 20
            // gives Y 30, converted to screen coordinates.
            Cursor.Position = gridControl.PointToScreen(new System.Drawing.Point(target.X + target.Width / 2, target.Y + target.Height / 2));
            // OnDragDrop is invoked directly with row 1 as the dragged data, so no real mouse drag
            // is needed.
            Call(gridControl, "OnDragDrop", new DragEventArgs(new DataObject(grid.GetDataRow(1)), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
            Assert.Equal(new[] { "2010", "5959" }, Favorites());
            // The drop-down follows the language switch; Korean is restored afterwards for later
            // tests.
            ClickItem(F<BarItem>("barButtonItem_ENG"));
            Assert.Equal(new[] { "Orders", "My Info" }, FavoriteDropDown());
            ClickItem(F<BarItem>("barButtonItem_KOR"));

            ((DataTable)F<DevExpress.XtraGrid.GridControl>("gridControl_Menu").DataSource).Rows.Clear();
            // With no rows, nothing can be deleted and the select-first message is shown.
            Click(F<Control>("simpleButton_MenuDelete"));
            Assert.Equal("삭제할 즐겨찾기 메뉴를 선택하십시오.", Messages.Last());
        }

        /// <summary>
        /// Reads tab captions from the private ToolStrip inside the tabbed MDI manager.
        /// </summary>
        private string[] Tabs()
        {
            ToolStrip tabs = Get<ToolStrip>(F<DevExpress.XtraTabbedMdi.XtraTabbedMdiManager>("xtraTabbedMdiManager1"), "m_Tabs");
            return tabs.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// MENU_ID of each grid row in display order.
        /// </summary>
        private string[] Favorites()
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid = F<DevExpress.XtraGrid.Views.Grid.GridView>("gridView_Menu");
            return Enumerable.Range(0, grid.RowCount).Select(i => grid.GetDataRow(i)["MENU_ID"].ToString()).ToArray();
        }

        /// <summary>
        /// The favorites submenu is taken as the last bar item, matching the order checked in the
        /// menu test.
        /// </summary>
        private string[] FavoriteDropDown()
        {
            Bar menu = F<Bar>("bar_MainMenu");
            BarSubItem favorite = (BarSubItem)menu.ItemLinks[menu.ItemLinks.Count - 1].Item;
            return Enumerable.Range(0, favorite.ItemLinks.Count).Select(i => favorite.ItemLinks[i].Item.Caption).ToArray();
        }

        [Fact]
        public void Language_SwitchesBarItemsMenuNamesAndOpenScreens()
        {
            m_Main = Start();
            OpenMyInfo();
            // One switch relabels toolbar captions, tree nodes, bar submenus and already open
            // screens.
            ClickItem(F<BarItem>("barButtonItem_ENG"));
            Assert.Equal("Search(F3)", F<BarItem>("barLargeButtonItem_Search").Caption);
            Assert.Equal("System", F<TreeView>("treeList_Menu").Nodes[0].Text);
            Assert.Equal("System", F<Bar>("bar_MainMenu").ItemLinks[1].Item.Caption);
            Assert.Equal("My Info", Active.Text);
            Assert.Equal("Name", Get<Label>(Active, "labelControl_USR_NM").Text);
            // Switched back so later tests see Korean captions.
            ClickItem(F<BarItem>("barButtonItem_KOR"));
            Assert.Equal("조회(F3)", F<BarItem>("barLargeButtonItem_Search").Caption);
        }

        [Fact]
        public void Theme_SkinKeptAcrossLogoutAndRestart()
        {
            m_Main = Start();
            ClickMenu(m_Main, "파일(&F)", "테마", "Office 2013");
            Assert.Equal("Office 2013", m_Main.defaultLookAndFeel_Main.LookAndFeel.SkinName);
            // Stopping and starting again shows the chosen skin is persisted.
            Stop(m_Main);
            m_Main = Start();
            Assert.Equal("Office 2013", m_Main.defaultLookAndFeel_Main.LookAndFeel.SkinName);
            // Restores the other skin so the next run starts from it.
            ClickMenu(m_Main, "파일(&F)", "테마", "Office 2010 Silver");
        }

        [Fact]
        public void LogoutShowsLoginAgainAndExitAsksFirst()
        {
            m_Main = Start();
            OpenMyInfo();
            // Watch answers the login form that logout shows, logging in as another user.
            Watch(login => FillLogin(login, "0002", "kim", "5678"));
            ClickItem(F<BarItem>("barButtonItem_Logout"));
            // Logout discards open screens, their tabs and toolbar rights, and shows the new
            // user's name.
            Assert.Empty(m_Main.MdiChildren);
            Assert.Empty(Tabs());   // 버린 화면의 탭과 도구 버튼 권한은 남지 않는다
            Assert.False(F<BarItem>("barLargeButtonItem_Search").Enabled);
            Assert.Equal("김영업", F<BarStaticItem>("barStaticItem_USR_NM").Caption);
            Assert.True(m_Main.Visible);

            // Answer decides the confirmation result; No keeps the application running.
            Answer = text => DialogResult.No;
            ClickItem(F<BarItem>("barButtonItem_Exit"));
            Assert.Equal("종료하시겠습니까?", Messages.Last());
            Assert.True(m_Main.Visible);
            Answer = text => DialogResult.Yes;
            ClickItem(F<BarItem>("barButtonItem_Exit"));
            // With Yes, the main form ends up disposed or hidden.
            Assert.True(m_Main.IsDisposed || !m_Main.Visible);

            m_Main = Start();
            // Cancelling the login shown by logout ends the application the same way as exit.
            Watch(login => Click(Get<Control>(login, "simpleButton_CANCEL")));
            ClickItem(F<BarItem>("barButtonItem_Logout"));
            Assert.True(m_Main.IsDisposed || !m_Main.Visible);
        }

        [Fact]
        public void RemoteSupport_WithoutAddressGivesMessage()
        {
            m_Main = Start("0002", "kim", "5678");
            // This user has no remote support address, so a message is shown instead.
            ClickItem(F<BarItem>("barLargeButtonItem_Remote"));
            Assert.Equal("원격지원 주소가 등록되지 않았습니다.", Messages.Last());
            Stop(m_Main);
            m_Main = Start();
            // Logging in as admin loads the remote support address.
            Assert.Equal("http://localhost:8089/remote", ConstClass._REMOTE_URL);
            // The ID is saved because save-ID stays checked by default.
            Assert.Equal("admin", ConstClass._REG.GetValue("USR_ID"));   // 아이디 저장
        }

        [Fact]
        public void ScreenCapture_CopiesWindowAndOffersPaint()
        {
            m_Main = Start();
            m_Main.WindowState = FormWindowState.Normal;
            // Fixed bounds at the origin keep the captured window inside the screen.
            m_Main.Bounds = new System.Drawing.Rectangle(0, 0, 1200, 800);
            // No declines the follow-up offer so no paint program opens.
            Answer = text => DialogResult.No;
            ClickItem(F<BarItem>("barLargeButtonItem_ScreenCapture"));
            Assert.StartsWith("클립보드에 복사되었습니다.", Messages.Last());
            Assert.True(Clipboard.ContainsImage());
        }

        [Fact]
        public void ScreenServices_GridLayoutAndCustomerEmails()
        {
            m_Main = Start();
            m_Main.saveLayout("SAL", "OrderManager", "gridView2", "<layout />");
            Assert.Equal("저장 완료", Messages.Last());
            // After saving, this screen has two stored layout rows.
            Assert.Equal(2, m_Main.loadLayout("SAL", "OrderManager").Rows.Count);
            // Resetting one grid deletes only its saved layout, leaving one row.
            m_Main.initLayout("SAL", "OrderManager", "gridView2");
            Assert.Equal(1, m_Main.loadLayout("SAL", "OrderManager").Rows.Count);

            // Customer emails are searched by keyword within the logged-in company.
            ResultClass mails = m_Main.GetCustEmailList("hanbit");
            Assert.False(mails.isError);
            Assert.Equal("한빛상사", ((DataTable)mails.ResultObject).Rows.Cast<DataRow>().Single()["CUST_NM"]);
            Assert.Empty(((DataTable)m_Main.GetCustEmailList("saigon").ResultObject).Rows);   // 다른 사업장의 고객
        }

        [Fact]
        public void DebugMode_FillsLoginAndSkipsListedModules()
        {
            File.Delete(MODULE);
            // debug.ini lists module names, one per line, whose download is skipped in debug mode.
            File.WriteAllText(Application.StartupPath + "\\debug.ini", "sys\n");
            // Debug mode prefills the login form with the values asserted below.
            ConstClass._DEBUG_MODE = true;
            m_Main = Launch(login =>
            {
                Assert.Equal("admin", Get<TextBox>(login, "textEdit_LOGIN_ID").Text);
                Assert.Equal("0001", Get<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_COMP_CD").EditValue);
                Click(Get<Control>(login, "simpleButton_YES"));   // 채워진 값 그대로
            });
            Messages.Clear();
            ClickItem(F<BarItem>("barButtonItem_MyInfo"));
            // The listed module is not downloaded, and a message naming the file is shown instead.
            Assert.False(File.Exists(MODULE));
            Assert.Contains("SYS.dll", Messages.Single());
            // Removed so later tests download modules normally.
            File.Delete(Application.StartupPath + "\\debug.ini");
        }
    }
}
