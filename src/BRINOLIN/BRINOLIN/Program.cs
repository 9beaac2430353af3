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
            Application.Run(new MainForm());
        }
    }
}
