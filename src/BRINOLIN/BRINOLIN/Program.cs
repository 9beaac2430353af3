using System;
using System.Windows.Forms;

namespace BRINOLIN
{
    static class Program
    {
        /// <summary>
        /// 프로그램 시작: 메인 폼이 스플래시와 로그인을 띄운다
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 서버에 연결하지 못하면 메인 폼은 메시지를 보여준 뒤 스스로 닫힌다
            MainForm main = new MainForm();
            if (!main.IsDisposed)
            {
                Application.Run(main);
            }
        }
    }
}
