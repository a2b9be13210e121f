using System;
using System.Windows.Forms;

namespace 연차_관리
{
    static class Program
    {
        /// <summary>
        /// 해당 애플리케이션의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Runs Form_Main on this STA thread; the application ends when that form closes.
            Application.Run(new Form_Main());
        }
    }
}
