/*
 * Exercises login and password change through the real forms, with the engineer and operator
 * passwords taken from config.con beside the test binaries. Start rewrites that file before each
 * window opens, LogIn fills the login form that sits in the window as an MDI child, and Message
 * clicks a button while a timer reads and closes the modal box the click opens. Tests share static
 * fields such as homepage.admin_en and homepage.PWB, and the collection attribute keeps them from
 * running in parallel with other classes that rewrite config.con.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 登录与修改密码（密码在 config.con 第3行工程师、第4行操作员）
    [Collection("config.con")]
    public class LoginTests
    {
        /// <summary>
        /// ApplicationBase is the folder of the test binaries, where the window reads and writes
        /// config.con.
        /// </summary>
        static readonly string Con = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.con";

        /// <summary>
        /// Searches nested controls and takes the first match; a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        // 主窗口按给定的两个密码（及其后的配置行）启动，登录窗口不开串口
        static homepage Start(string engineer, string op, params string[] more)
        {
            // The whole file is overwritten: key 3 holds the engineer password, key 4 the operator
            // password, and any extra entries follow.
            File.WriteAllLines(Con, new[] { "1=zenlaza", "2=1", "3=" + engineer, "4=" + op }.Concat(more));
            var hp = new homepage();
            hp.Show();
            login.Uart_choose = false;
            return hp;
        }

        // 点击后弹出的模态窗口会阻塞：由定时器读出 MessageBox 的文字（别的对话框取其类名），在其中做 inside（可再弹出窗口），再关闭
        internal static string Message(Button b, Action<Form> inside = null)
        {
            string shown = null;
            // A Forms timer is used because its Tick runs on the UI thread inside the modal
            // window's own message loop, the only loop running while PerformClick blocks.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form x = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);   // 最后打开的模态窗口
                if (x == null) return;
                // Only the first modal window is recorded: a message box gives its private
                // msgbox_text field, and any other form gives its type name.
                shown = shown ?? (x.GetType().Name == "MessageBoxForm" ? (string)x.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x) : x.GetType().Name);
                // The timer stops before inside runs, so it cannot close boxes that inside opens
                // through a nested Message call.
                t.Stop();
                if (inside == null)
                    x.Close();
                else
                {
                    inside(x);
                    // Clearing inside makes the next tick take the close branch.
                    inside = null;
                    t.Start();   // 下一拍再关
                }
            };
            t.Start();
            b.PerformClick();
            // PerformClick returns only after the modal window has closed; if the click opened
            // nothing, shown stays null.
            t.Stop();
            return shown;
        }

        static void LogIn(homepage hp, int user, string password)
        {
            var lg = hp.MdiChildren.OfType<login>().Single();
            // As the asserts below show, user 0 is checked against the engineer or factory
            // password and user 1 against the operator password.
            Find<ComboBox>(lg, "comboBox1").SelectedIndex = user;
            Find<TextBox>(lg, "textBox1").Text = password;
        }

        [Fact]
        public void Login_RightPasswordOpensMenu_WrongOneIsRefused()
        {
            using (var hp = Start("", "op"))
            {
                homepage.admin_en = 0;
                LogIn(hp, 0, "x");
                var ok = Find<Button>(hp.MdiChildren.OfType<login>().Single(), "com");
                // A wrong password shows the message and leaves admin_en at 0 and the menu group
                // hidden.
                Assert.Equal("Wrong password!", Message(ok));
                Assert.Equal(0, homepage.admin_en);
                Assert.False(hp.groupBox1.Visible);

                // The engineer password is empty here, so an empty entry gives admin_en 1, shows
                // the menu and closes the login form.
                LogIn(hp, 0, "");
                ok.PerformClick();
                Assert.Equal(1, homepage.admin_en);
                Assert.True(hp.groupBox1.Visible);
                Assert.Empty(hp.MdiChildren.OfType<login>());
            }
            // 校正用的厂家密码取自配置文件第5行
            using (var hp = Start("", "op", "5=factory"))
            {
                homepage.admin_en = 0;
                // With a key 5 entry present, only its value passes as the factory password and
                // gives admin_en 2.
                LogIn(hp, 0, "98066");
                var ok = Find<Button>(hp.MdiChildren.OfType<login>().Single(), "com");
                Assert.Equal("Wrong password!", Message(ok));
                LogIn(hp, 0, "factory");
                ok.PerformClick();
                Assert.Equal(2, homepage.admin_en);
            }
        }

        [Fact]
        public void Login_ReactivatedWindowKeepsTheChosenPort()
        {
            using (var hp = Start("", "op"))
            {
                var lg = hp.MdiChildren.OfType<login>().Single();
                var ports = Find<ComboBox>(lg, "comboBox2");
                // Inserting at index 0 and then selecting the last item makes the choice differ
                // from the first entry.
                ports.Items.Insert(0, "/dev/ttyX");   // 用户选的不是第一个串口
                ports.SelectedIndex = ports.Items.Count - 1;
                var chosen = ports.Text;
                // login_Activated is run directly, as on reactivation, and the chosen port must
                // survive it.
                typeof(login).GetMethod("login_Activated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lg, new object[] { lg, EventArgs.Empty });
                Assert.Equal(chosen, ports.Text);
            }
        }

        [Fact]
        public void ChangePassword_NewOneIsKeptAndChecked_BadEntriesRefused()
        {
            using (var hp = Start("", "op"))
            using (var cp = new ATS330.changepassword())
            {
                cp.Show();
                var ok = Find<Button>(cp, "button1");
                // Index 1 targets the operator password, key 4.
                Find<ComboBox>(cp, "comboBox1").SelectedIndex = 1;
                Find<TextBox>(cp, "textBox1").Text = "bad";
                Find<TextBox>(cp, "textBox2").Text = "new1";
                Find<TextBox>(cp, "textBox3").Text = "new1";
                // The checks run in this order: old password, then the two new entries must match,
                // then they must not be empty; each refusal leaves PWB and the file unchanged.
                Assert.Equal("Wrong password!", Message(ok));
                Find<TextBox>(cp, "textBox1").Text = "op";
                Find<TextBox>(cp, "textBox3").Text = "new2";
                Assert.Equal("The two new passwords do not match!", Message(ok));
                Find<TextBox>(cp, "textBox2").Text = "";
                Find<TextBox>(cp, "textBox3").Text = "";
                Assert.Equal("The password must not be empty!", Message(ok));
                Assert.Equal("op", homepage.PWB);
                Assert.Equal("4=op", File.ReadAllLines(Con)[3]);

                Find<TextBox>(cp, "textBox2").Text = "new1";
                Find<TextBox>(cp, "textBox3").Text = "new1";
                // A valid change closes with DialogResult.OK and rewrites the file with only key 4
                // changed.
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, cp.DialogResult);
                Assert.Equal(new[] { "1=zenlaza", "2=1", "3=", "4=new1" }, File.ReadAllLines(Con));

                // admin_en starts at 1, so its drop to 0 shows that the operator login ran.
                homepage.admin_en = 1;
                LogIn(hp, 1, "op");
                var login_ok = Find<Button>(hp.MdiChildren.OfType<login>().Single(), "com");
                Assert.Equal("Wrong password!", Message(login_ok));
                LogIn(hp, 1, "new1");
                login_ok.PerformClick();
                Assert.Equal(0, homepage.admin_en);
            }
        }
    }
}
