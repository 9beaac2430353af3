/*
 * Runs the BRINOLIN client inside xUnit tests the same way Program.Main does. It starts an
 * in-process CommonService.Server at the configured DEFAULT_URL, then creates and shows MainForm,
 * and a WinForms timer answers the modal windows it opens. Watch has to start before MainForm is
 * constructed, because the constructor brings up the splash and login windows and only the timer
 * can fill the login and reply to message boxes. Pump then spins the message loop until a
 * condition holds. The server, Messages and Answer are static and shared by every test, which is
 * why the assembly turns off test parallelization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BRINOLIN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// 프로그램을 Program.Main 처럼 띄우고 (서버 대체 + MainForm/LoginForm), 대화상자에 대신 답하는 도구
    /// </summary>
    public static class Harness
    {
        /// <summary>
        /// Created on the first EnsureServer call and kept for the whole test run, so later calls
        /// reuse the running listener instead of opening a second one on the same URL.
        /// </summary>
        private static CommonService.Server s_Server;
        /// <summary>
        /// Text of every message box the timer has answered, in order. Start clears it, and Pump
        /// adds it to its timeout message.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Chooses the button for each message box from its text. Start resets it to Yes so a reply
        /// set by one test does not carry into the next.
        /// </summary>
        public static Func<string, DialogResult> Answer = text => DialogResult.Yes;

        /// <summary>프로그램 설정의 DEFAULT_URL 에서 서버 대체를 띄운다</summary>
        public static string EnsureServer()
        {
            // Settings is internal to the BRINOLIN assembly, so Default and DEFAULT_URL are read
            // by reflection, not referenced directly.
            object settings = typeof(MainForm).Assembly.GetType("BRINOLIN.Properties.Settings").GetProperty("Default").GetValue(null);
            string url = (string)settings.GetType().GetProperty("DEFAULT_URL").GetValue(settings);
            // Only the first call builds and starts a server; every call still returns the URL.
            if (s_Server == null)
            {
                CommonService.Server server = new CommonService.Server(AppDomain.CurrentDomain.BaseDirectory, url);
                server.Start();
                s_Server = server;
            }
            return url;
        }

        public static object Get(object target, string name)
        {
            // A Type target means a static field, read with a null instance.
            Type type = target as Type ?? target.GetType();
            // GetField does not return private fields declared on base types, so the loop walks up
            // the hierarchy and takes the first match.
            for (; type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return field.GetValue(target is Type ? null : target);
            }
            // Reached when no type in the chain declares the name.
            throw new MissingMemberException(name);
        }

        public static T Get<T>(object target, string name) { return (T)Get(target, name); }

        /// <summary>마우스로 누른 것처럼 Click 을 일으킨다 (포커스를 받지 않는 버튼 포함)</summary>
        public static void Click(Control control)
        {
            // OnClick is protected on Control, so it is invoked by reflection to raise Click
            // without needing focus or a real mouse event.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Finds private methods declared on the runtime type, but a name with overloads throws
            // AmbiguousMatchException. Exceptions from the method come back wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        /// <summary>막대 항목을 마우스로 누른 것처럼 ItemClick 을 일으킨다</summary>
        public static void ClickItem(DevExpress.XtraBars.BarItem item)
        {
            // Passes the item's first link, or null when it has none, as the link that was
            // clicked.
            typeof(DevExpress.XtraBars.BarItem).GetMethod("PerformClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { item.Links.FirstOrDefault() });
        }

        /// <summary>주 메뉴에서 글자로 찾아 누른다</summary>
        public static void ClickMenu(Form form, params string[] path)
        {
            ToolStripItemCollection items = form.MainMenuStrip.Items;
            ToolStripMenuItem found = null;
            foreach (string text in path)
            {
                // Matches Text exactly, at each level, and First throws when nothing matches. An
                // empty path leaves found null.
                found = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = found.DropDownItems;
            }
            found.PerformClick();
        }

        /// <summary>cond 가 참이 될 때까지 메시지를 처리한다</summary>
        public static void Pump(Func<bool> cond, int ms = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            // DoEvents lets timers, the login window and replies from the server run on this
            // thread while waiting. The default limit is 15000 ms.
            while (!cond() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Checked once more after the loop so a condition that became true on the last pass
            // still passes.
            Assert.True(cond(), "시간 초과: " + string.Join(" / ", Messages));
        }

        /// <summary>열린 메시지 상자에 Answer 로 답하고, 내용을 Messages 에 남기는 타이머</summary>
        public static System.Windows.Forms.Timer Watch(Action<LoginForm> onLogin = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form[] forms;
                try
                {
                    forms = Application.OpenForms.Cast<Form>().ToArray();
                }
                catch (InvalidOperationException)
                {
                    return;   // 스플래시 스레드가 폼 목록을 바꾸는 중
                }
                foreach (Form form in forms)
                {
                    // Message boxes are found by type name, and Tag marks one as answered so later
                    // ticks skip it while it is still closing.
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible && form.Tag == null)
                    {
                        form.Tag = "answered";
                        string text = Convert.ToString(Get(form, "msgbox_text"));
                        Messages.Add(text);
                        // Setting DialogResult on a modal form closes it with that result.
                        form.DialogResult = Answer(text);
                    }
                    LoginForm login = form as LoginForm;
                    // Waits until the company list has items, which means the login window has
                    // finished loading before it is filled.
                    if (login != null && onLogin != null && login.Visible && Get<ComboBox>(login, "lookUpEdit_COMP_CD").Items.Count > 0)
                    {
                        Action<LoginForm> act = onLogin;
                        // Cleared before the call, so a tick that fires while act pumps messages
                        // cannot run the login action a second time.
                        onLogin = null;
                        act(login);
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>로그인 창에 값을 넣고 확인을 누른다</summary>
        public static void FillLogin(LoginForm login, string comp, string id, string pwd)
        {
            Get<DevExpress.XtraEditors.LookUpEdit>(login, "lookUpEdit_COMP_CD").EditValue = comp;
            Get<TextBox>(login, "textEdit_LOGIN_ID").Text = id;
            Get<TextBox>(login, "textEdit_PASSWD").Text = pwd;
            Click(Get<Control>(login, "simpleButton_YES"));
        }

        /// <summary>Program.Main 처럼 MainForm 을 만들고 (로그인 포함) 보여준 뒤 메뉴가 다 뜰 때까지 기다린다</summary>
        public static MainForm Start(string comp = "0001", string id = "admin", string pwd = "DEBUG_PASSWORD")
        {
            EnsureServer();
            Messages.Clear();
            Answer = text => DialogResult.Yes;
            // Writes LANG = ko-KR under the current user's Software\BRINOLIN key before the form
            // is created, so every run starts from the same value.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\BRINOLIN").SetValue("LANG", "ko-KR");
            return Launch(login => FillLogin(login, comp, id, pwd));
        }

        /// <summary>onLogin 이 로그인 창을 다루는 동안 MainForm 을 만들고 보여준다</summary>
        public static MainForm Launch(Action<LoginForm> onLogin)
        {
            EnsureServer();
            // Clears the static field before each launch so the new MainForm does not see a form
            // left from an earlier run.
            typeof(SplashClass).GetField("_SPLASH_FORM", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Has to run before the constructor, which shows the login window modally and would
            // otherwise wait forever.
            Watch(onLogin);
            MainForm main = new MainForm();
            main.Show();
            // Loading is treated as finished once m_Loading is false and the main menu bar has
            // more than one item link.
            Pump(() => !Get<bool>(main, "m_Loading") && Get<DevExpress.XtraBars.Bar>(main, "bar_MainMenu").ItemLinks.Count > 1);
            return main;
        }

        public static void Stop(MainForm main)
        {
            main.Close();
            main.Dispose();
            // The list is copied first, because disposing a form removes it from OpenForms while
            // the loop is running.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
        }
    }
}
