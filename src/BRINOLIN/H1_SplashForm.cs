using System.Windows.Forms;
using System.Drawing;
using PublicLib;

namespace BRINOLIN
{
    public static class SplashClass
    {
        private static SplashForm _SPLASH_FORM;

        public static void ShowSplash()
        {
            if (_SPLASH_FORM == null)
            {
                _SPLASH_FORM = new SplashForm();
            }
            _SPLASH_FORM.ShowSplash();
        }

        public static void CloseSplash()
        {
            if (_SPLASH_FORM != null && !_SPLASH_FORM.IsDisposed)
            {
                _SPLASH_FORM.CloseSplash();
            }
        }
    }

    public partial class SplashForm : DevExpress.XtraEditors.XtraForm
    {
        private bool m_CloseYN;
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
                this.BeginInvoke(new SplashShowCloseDelegate(ShowSplash));
                return;
            }

            this.Show();

            Application.Run(this);
        }

        public void CloseSplash()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SplashShowCloseDelegate(CloseSplash));
                return;
            }

            m_CloseYN = true;
            this.Close();
        }        
    }
}
