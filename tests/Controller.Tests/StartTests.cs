/*
 * Checks that the first start writes config.con from the UI culture, and that a later start loads
 * the language the file names. The dialog test runs the real message loop with Application.Run and
 * does all its steps in the Shown handler. There each modal dialog is opened from its usual caller
 * through LoginTests.Message, its contents are checked, and it is closed. Any exception is kept in
 * fault so the window can still be closed through its exit button, and the results are asserted
 * after Run returns.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 启动：主窗口打开时登录窗口在其中；首次启动按系统语言写 config.con，之后按 config.con 第2行读语言文件
    [Collection("config.con")]
    public class StartTests
    {
        [Fact]
        public void Start_WritesConfigByLocale_ThenUsesTheLanguageItNames()
        {
            string con = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.con";
            // Deleting the file makes the window take the first-start path and write it.
            File.Delete(con);
            CultureInfo old = Thread.CurrentThread.CurrentUICulture;
            // With zh-TW as UI culture, the written file must name language 2 and the login title
            // must come out in that language.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-TW");
            try
            {
                using (var hp = new homepage())
                {
                    hp.Show();
                    Assert.Equal(new[] { "1=zenlaza", "2=2", "3=", "4=" }, File.ReadAllLines(con));
                    Assert.Equal("用戶登入", hp.MdiChildren.OfType<login>().Single().Text);
                }
                // Language entry 1 must load en-US even though zh-TW is still the UI culture.
                File.WriteAllLines(con, new[] { "1=zenlaza", "2=1", "3=", "4=" });
                using (var hp = new homepage())
                {
                    hp.Show();
                    Assert.Equal("en-US", homepage.lang);
                    Assert.Equal("User login", hp.MdiChildren.OfType<login>().Single().Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = old;
            }
        }

        static Button Find(Form f, string name) => (Button)f.Controls.Find(name, true)[0];

        // 程序里的模态对话框（修改密码、com、关于）经各自的调用者打开，在其中弹出消息框，再关上：关上即释放，
        // 否则回收器在终结线程上释放它们，对已终结的字体重新布局而使程序崩溃；之后程序照常运行，退出确定后结束
        [Fact]
        public void Dialogs_DisposedWhenClosed_ProgramRunsOnAfterCollection()
        {
            // The file is rewritten so the language and the empty passwords are known before the
            // window starts.
            File.WriteAllLines(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.con", new[] { "1=zenlaza", "2=1", "3=", "4=" });
            var dialogs = new List<Form>();
            Exception fault = null;
            var hp = new homepage();
            // Every step runs in Shown inside Application.Run, because modal dialogs and disposal
            // on close need the real message loop.
            hp.Shown += delegate
            {
                login.Uart_choose = false;   // 登录窗口默认选串口；不开本机的串口
                try
                {
                    var lg = hp.MdiChildren.OfType<login>().Single();
                    // On the login form, button2 opens the password dialog, where an empty submit
                    // must be refused before Message closes the dialog on the next tick.
                    Assert.Equal("changepassword", LoginTests.Message(Find(lg, "button2"), cp =>
                    {
                        dialogs.Add(cp);
                        Assert.Equal("The password must not be empty!", LoginTests.Message(Find(cp, "button1")));
                    }));
                    // Logging in with the empty engineer password makes the main window's buttons
                    // usable.
                    Find(lg, "com").PerformClick();
                    Assert.Equal("com", LoginTests.Message(Find(hp, "com_button"), c =>
                    {
                        dialogs.Add(c);
                        ((RadioButton)c.Controls.Find("radioButton3", true)[0]).Checked = true;
                        c.Controls.Find("textBox1", true)[0].Text = "x";
                        // Text "x" with radioButton3 checked must make the com dialog refuse the
                        // input.
                        Assert.Equal("Invalid IP address or port!", LoginTests.Message(Find(c, "button1")));
                    }));
                    Assert.Equal("about_page", LoginTests.Message(Find(hp, "button9"), dialogs.Add));
                    // Every dialog closed through Message must already be disposed.
                    Assert.All(dialogs, d => Assert.True(d.IsDisposed));
                    // Collection and pending finalizers are forced, and the about dialog is opened
                    // again, to check that the program still works after finalization.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    Assert.Equal("about_page", LoginTests.Message(Find(hp, "button9")));
                }
                catch (Exception x)
                {
                    fault = x;
                    // On failure the error is kept for the assert after Run, and the menu group is
                    // made visible before exiting.
                    hp.groupBox1.Visible = true;
                }
                // Setting DialogResult OK on the confirm box closes it as an accepted exit, which
                // ends Application.Run.
                LoginTests.Message(Find(hp, "exit_button"), box => box.DialogResult = DialogResult.OK);   // 退出，确定
            };
            Application.Run(hp);
            Assert.Null(fault);
            Assert.True(hp.IsDisposed);
        }
    }
}
