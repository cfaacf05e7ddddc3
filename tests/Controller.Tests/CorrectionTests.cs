/*
 * Tests correct_config mostly without a controller. Open fills the shared homepage.para and
 * homepage.store arrays as a finished read would. It then invokes the private timer_data_Tick by
 * reflection so the form takes them into its labels and edit boxes. Button clicks write into
 * homepage.para.Tx_data and set index and event_message, and the tests read these back directly
 * instead of sending anything. The last test runs the same path against controller.py over
 * loopback TCP, pumping messages until the write and the re-read come through.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 校准窗口 correct_config：块4 系数的读出、按参考值计算新系数、写回
    [Collection("config.con")]
    public class CorrectionTests
    {
        /// <summary>
        /// Runs one timer_data_Tick pass synchronously on the test thread with a null sender, so
        /// each call is exactly one refresh of the current flags.
        /// </summary>
        static void Tick(correct_config f) =>
            typeof(correct_config).GetMethod("timer_data_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        // 窗口打开，块4 读出 21 个系数 4000，状态帧给出 Ua 的实测值（系数行 8）
        static correct_config Open(bool read, int measured)
        {
            // New arrays replace whatever earlier tests or a running homepage left, so every test
            // starts from zeros. The sizes only need to cover the block and status indices used
            // here.
            homepage.para.Rx_data = new ushort[100, 1000];
            homepage.para.Tx_data = new ushort[100, 1000];
            homepage.store[1].Rx_status = new ushort[500];
            homepage.para.event_message = 0;
            var f = new correct_config(null);
            f.Show();
            for (int i = 0; i < 21; i++) homepage.para.Rx_data[4, i] = 4000;
            homepage.store[1].Rx_status[10] = (ushort)measured;
            // index 4 with flag_rd_finish marks block 4 as just read. With read false no
            // coefficients are taken in, and the refusal test relies on that to keep button2
            // inert.
            homepage.para.index = 4;
            homepage.para.flag_rd_finish = read;
            // flag_finish on store[1] marks a fresh status frame, so the same tick also takes the
            // measured value from Rx_status[10].
            homepage.store[1].flag_finish = true;
            Tick(f);
            return f;
        }

        [Fact]
        public void Calibrate_WritesMeasuredTimesOldOverReference()
        {
            using (var f = Open(true, 2300))
            {
                Assert.Equal("4000", Find<Label>(f, "label13").Text);
                Find<TextBox>(f, "textBox1").Text = "2200";
                Find<Button>(f, "button2").PerformClick();
                // 2300 × 4000 = 9,200,000, and divided by 2200 that is 4181.8. It is stored as
                // 4181, so the result is truncated, not rounded.
                Assert.Equal(4181, homepage.para.Tx_data[4, 8]);   // 2300 × 4000 / 2200
                Assert.Equal(4000, homepage.para.Tx_data[4, 9]);   // 参考值 0：写回读出的系数
                // The fixed word 0xAAAA must follow the 21 coefficients in the same block.
                Assert.Equal(0xAAAA, homepage.para.Tx_data[4, 21]);
                // index stays 4 and event_message becomes 2. This is the shared request the write
                // leaves; no link is open, so nothing goes out.
                Assert.Equal(4, homepage.para.index);
                Assert.Equal(2, homepage.para.event_message);
            }
        }

        [Fact]
        public void Calibrate_RefusesWhatTheCodeRefuses()
        {
            // 偏差超过 30% 的参考值：保留原系数
            using (var f = Open(true, 2300))
            {
                // 1000 is far more than 30% from the measured 2300, so coefficient 8 keeps its old
                // 4000.
                Find<TextBox>(f, "textBox1").Text = "1000";
                Find<Button>(f, "button2").PerformClick();
                Assert.Equal(4000, homepage.para.Tx_data[4, 8]);
            }
            // 空的输入：提示 InputError，不发送
            using (var f = Open(true, 2300))
            {
                Find<TextBox>(f, "textBox1").Text = "";
                // A local timer watches for the message box, as Answer does in ConfigTests, but
                // stops itself at the first one. The click blocks in the box's modal loop until
                // the timer closes it.
                string shown = null;
                var t = new Timer { Interval = 100 };
                t.Tick += (s, e) =>
                {
                    foreach (Form x in Application.OpenForms)
                        if (x.GetType().Name == "MessageBoxForm")
                        {
                            shown = (string)x.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x);
                            t.Stop();
                            x.Close();
                            break;
                        }
                };
                t.Start();
                Find<Button>(f, "button2").PerformClick();
                Assert.Equal(homepage.GetString("InputError"), shown);
                // event_message and word 21 both still at 0 show that nothing was queued for
                // sending.
                Assert.Equal(0, homepage.para.event_message);
                Assert.Equal(0, homepage.para.Tx_data[4, 21]);
            }
            // 系数未读出之前：按钮不动作
            using (var f = Open(false, 2300))
            {
                // Opened with flag_rd_finish false, so no coefficients were taken in and the click
                // must leave event_message at 0.
                Find<Button>(f, "button2").PerformClick();
                Assert.Equal(0, homepage.para.event_message);
            }
        }

        // 块6 的 11 个值（高字在前）读出后显示在编辑框，button7 原样写回
        [Fact]
        public void Block6_WritesBackTheValuesItRead()
        {
            // The 22 words form the 11 values, high word first. For example, 1 and 0x86A0 combine
            // to 65536 + 34464 = 100000.
            ushort[] words = { 0, 50, 1, 0x86A0, 0, 2, 0, 3, 0, 4, 0, 5, 0, 6, 0, 7, 0, 8, 0, 9, 0, 10 };
            using (var f = Open(false, 0))
            {
                for (int i = 0; i < words.Length; i++) homepage.para.Rx_data[6, i] = words[i];
                homepage.para.index = 6;
                homepage.para.flag_rd_finish = true;
                Tick(f);
                Assert.Equal("5.0", Find<Label>(f, "label85").Text);
                // Every word must come back unchanged, so splitting the shown values into high and
                // low words has to reverse the combining exactly.
                Find<Button>(f, "button7").PerformClick();
                for (int i = 0; i < words.Length; i++) Assert.Equal(words[i], homepage.para.Tx_data[6, i]);
            }
        }

        // 第二张参数表（button14）载入 my_table[1]，第一张表不动
        [Fact]
        public void SecondTable_LoadsIntoItsOwnSlot()
        {
            // The file keeps the fixed name DC102D.xlsx because label115 must show that name. Its
            // only content is the module name in cell A1.
            string file = Path.Combine(Path.GetTempPath(), "DC102D.xlsx");
            using (var p = new OfficeOpenXml.ExcelPackage())
            {
                p.Workbook.Worksheets.Add("page1").Cells[1, 1].Value = "DC102D";
                p.SaveAs(new FileInfo(file));
            }
            using (new homepage())   // 主窗口开出 my_table 的页和格
            using (var f = Open(false, 0))
            {
                // Slot 0 gets a known name first, so the test can see that loading the second
                // table leaves it alone.
                config.my_table[0].modu_name = "DC70MR";
                // button14's file dialog is answered with this path. A null shown() means no
                // message box appeared.
                var shown = ConfigTests.Answer(file, new Timer { Interval = 100 });
                Find<Button>(f, "button14").PerformClick();
                Assert.Null(shown());
                Assert.Equal("DC102D", config.my_table[1].modu_name);
                Assert.Equal("DC70MR", config.my_table[0].modu_name);
                Assert.Equal("DC102D.xlsx", Find<Label>(f, "label115").Text);
            }
        }

        /// <summary>
        /// Directory of this source file, used to find controller.py.
        /// </summary>
        static string Here([CallerFilePath] string file = null) => Path.GetDirectoryName(file);

        /// <summary>
        /// Same helper as in ConfigTests: pumps messages until done holds or 20 seconds pass.
        /// </summary>
        static bool Wait(Func<bool> done)
        {
            for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(20) && !done();) Application.DoEvents();
            return done();
        }

        // 网口连上控制器替身（块4 系数 4000，Ua 实测 400V）：以工程师（admin_en 2）打开校准，
        // 读出块4，Ua 参考值 380 校准写入，成功图片显示又隐藏，再读出替身里的新系数 400×4000/380
        [Fact]
        public void Window_ReadsBlock4FromController_AndWritesTheNewCoefficient()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // 21 copies of 4000 are preloaded at 0x4300; the read below must show them as 4000 in
            // label13.
            string coef = string.Join(",", Enumerable.Repeat("4000", 21));
            var controller = Process.Start(new ProcessStartInfo("python3", $"{Here()}/../../stubs/controller.py --tcp-port {port} --set 0x4300={coef}") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                controller.StandardOutput.ReadLine();   // controller ready
                homepage.stop_backwork = true;   // 像刚启动：先前测试留下的主窗口后台线程停下
                for (var t0 = DateTime.Now; DateTime.Now - t0 < TimeSpan.FromSeconds(1);) Application.DoEvents();
                // The address and port are set before homepage is created, so the network link
                // goes to the controller's loopback port.
                homepage.state.ip = IPAddress.Loopback;
                homepage.state.port = port;
                homepage.admin_en = 2;
                using (var hp = new homepage())
                {
                    hp.Show();
                    login.Uart_choose = false;   // 登录窗口打开时选了串口；在通讯设置里改选网口
                    login.Network_choose = true;
                    Assert.True(Wait(() => login.Network_Open));
                    hp.groupBox1.Visible = true;   // 登录后的主菜单
                    Find<Button>(hp, "correction_button").PerformClick();
                    var f = hp.MdiChildren.OfType<correct_config>().Single();
                    // button1 requests the block 4 read. label14 showing 400V comes from the
                    // status poll, so this wait covers both.
                    Find<Button>(f, "button1").PerformClick();
                    Assert.True(Wait(() => Find<Label>(f, "label13").Text == "4000" && Find<Label>(f, "label14").Text == "400V"));
                    Find<TextBox>(f, "textBox1").Text = "380";
                    // 380 is 5% from 400, inside the 30% limit, so a new coefficient is computed:
                    // 400 × 4000 / 380 = 4210.5, truncated to 4210.
                    Find<Button>(f, "button2").PerformClick();
                    var picture = Find<PictureBox>(f, "pictureBox2");
                    // Waiting for the picture to show and then hide lets the whole write cycle
                    // finish before the re-read is checked.
                    Assert.True(Wait(() => picture.Visible));
                    Assert.True(Wait(() => !picture.Visible));
                    // label13 reaching 4210 means the controller took the write and a later read
                    // returned it.
                    Assert.True(Wait(() => Find<Label>(f, "label13").Text == "4210"));
                    // The shared index and network flag are cleared so later tests in the
                    // collection do not inherit this link.
                    variable.index = 0;
                    login.Network_choose = false;
                }
            }
            finally
            {
                // The controller is killed even when an assert fails, so no process keeps the
                // port.
                controller.Kill();
            }
        }
    }
}
