/*
 * Opens the main window only when the process already holds the Administrator role. Otherwise it
 * relaunches the same executable through the shell with the runas verb, which raises the UAC
 * prompt, and lets this unelevated copy end without opening any form.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Security.Principal;

namespace FC70DR
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            WindowsIdentity wi =WindowsIdentity.GetCurrent();
            WindowsPrincipal wp = new WindowsPrincipal(wi);
            // Under UAC, an administrator's unelevated token reports false here, so even admin
            // users take the relaunch path unless already elevated.
            if (wp.IsInRole(WindowsBuiltInRole.Administrator))
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new homepage());
            }
            else
            {
                // 创建启动对象
                ProcessStartInfo psi = new ProcessStartInfo();
                // 设置运行参数
                psi.UseShellExecute = true;
                psi.WorkingDirectory = Environment.CurrentDirectory;
                psi.FileName = Application.ExecutablePath;
                // 设置启动动作,确保以管理员身份运行
                psi.Verb = "runas";
                // 如果不是管理员，则启动UAC
                try
                {
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    // Reached when the user declines the UAC prompt or the launch fails; the
                    // message is shown and Main ends.
                    MessageBox.Show(ex.Message);
                    return;
                }
                // 退出
                Application.Exit();
            }
                        
        }
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            //此处编写异常处理代码段
            Console.WriteLine(e.ExceptionObject.ToString());
            MessageBox.Show(e.ExceptionObject.ToString());
        }
    }
}
