/*
 * Shows a borderless splash window with a progress panel on the thread that calls ShowSplash, and
 * that thread then blocks in the form's message loop until CloseSplash is called from any thread.
 * SplashClass keeps one shared form and creates it under a lock. If a close request arrives before
 * the window handle exists, it is stored in m_CloseYN, and ShowSplash then disposes the form
 * instead of showing it. Any other attempt to close the form is cancelled unless m_CloseYN has
 * been set.
 */
using System.Windows.Forms;
using System.Drawing;
using PublicLib;

namespace BRINOLIN
{
    public static class SplashClass
    {
        /// <summary>
        /// Shared form instance; a disposed instance is replaced, so a ShowSplash after a close
        /// starts with a fresh form.
        /// </summary>
        private static SplashForm _SPLASH_FORM;
        private static readonly object _LOCK = new object();

        public static void ShowSplash()
        {
            lock (_LOCK)
            {
                if (_SPLASH_FORM == null || _SPLASH_FORM.IsDisposed)
                {
                    _SPLASH_FORM = new SplashForm();
                }
            }
            // Runs outside the lock because the form's ShowSplash blocks in Application.Run until
            // the window closes.
            _SPLASH_FORM.ShowSplash();
        }

        public static void CloseSplash()
        {
            lock (_LOCK)
            {
                // 스플래시 스레드가 아직 폼을 만들지 않았으면 닫기 요청을 남길 폼을 만든다
                if (_SPLASH_FORM == null)
                {
                    _SPLASH_FORM = new SplashForm();
                }
            }
            if (!_SPLASH_FORM.IsDisposed)
            {
                _SPLASH_FORM.CloseSplash();
            }
        }
    }

    public partial class SplashForm : DevExpress.XtraEditors.XtraForm
    {
        private bool m_CloseYN;
        private readonly object m_Lock = new object();
        private delegate void SplashShowCloseDelegate();
        private delegate void StringParameterDelegate(string text);       

        public SplashForm()
        {
            InitializeComponent();
            m_CloseYN = false;

            this.Icon = Icon.ExtractAssociatedIcon(System.Reflection.Assembly.GetExecutingAssembly().Location);
            pictureBox_Login.ImageLocation = ConstClass._PATH + "login_background.png";

            progressPanel_Running.Description = LangClass.GetString("COMMON", "COMMON", "WAIT_A_MOMENT", "");
            progressPanel_Running.Caption = LangClass.GetString("COMMON", "COMMON", "PROCESSING", "");
            progressPanel_Running.AppearanceCaption.Font = new Font(ConstClass._IS_KOR ? "굴림체" : "Tahoma", 9);
            progressPanel_Running.AppearanceDescription.Font = new Font(ConstClass._IS_KOR ? "굴림체" : "Tahoma", 9);
            progressPanel_Running.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            // Cancels every close attempt, such as Alt+F4, until CloseSplash has set m_CloseYN.
            this.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                if (m_CloseYN == false)
                {
                    e.Cancel = true;
                }
            };
        }
    
        public void ShowSplash()
        {
            if (this.InvokeRequired)
            {
                // 이미 자기 스레드에서 메시지 루프가 돌고 있으므로 보이기만 한다
                this.BeginInvoke(new SplashShowCloseDelegate(Show));
                return;
            }

            lock (m_Lock)
            {
                // 창을 만들기 전에 닫기 요청이 왔으면 보이지 않고 닫는다
                if (m_CloseYN)
                {
                    this.Dispose();
                    return;
                }
                this.Show();
            }

            // Blocks this thread in its own message loop until the form closes.
            Application.Run(this);
        }

        public void CloseSplash()
        {
            lock (m_Lock)
            {
                // 스플래시 스레드가 아직 창을 만들지 않았으면 닫기 요청만 남긴다 (그 스레드가 보이지 않고 닫는다)
                if (!this.IsHandleCreated)
                {
                    m_CloseYN = true;
                    return;
                }
            }
            if (this.InvokeRequired)
            {
                // Calls CloseSplash again on the form's own thread, where the flag is set and
                // Close runs.
                this.BeginInvoke(new SplashShowCloseDelegate(CloseSplash));
                return;
            }

            m_CloseYN = true;
            this.Close();
        }        
    }
}
