/*
 * Starts the desktop application: it turns off the automatic WinForms synchronization context,
 * enables visual styles and runs the menu form until it closes.
 */
using System;
using System.Windows.Forms;

namespace DeskBind
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //不安装WinForms同步上下文:Mono的WCF客户端在界面线程上同步调用服务时会因它偶尔一直等到超时
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form_Menu());
        }
    }
}
