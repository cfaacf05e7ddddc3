/*
 * Covers two things: loading the xlsx parameter table into config.my_table, and the config window
 * end to end. The load tests call config.load_table directly, then check pages, row counts and
 * cells, or check that a bad file sets homepage.para.error_config and shows a message. Modal
 * dialogs are answered by Answer, whose timer handler runs while the code under test sits in its
 * own modal loop. The window test starts controller.py on a loopback HID port, connects through
 * the com form and clicks the config form's buttons. It then waits on shared homepage.para state
 * (cmd, event_message, Rx_data, Tx_data) through Wait.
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
    // 参数配置：load_table 读参数表（xlsx，一表一页），config 窗口从控制器读参数块、改一个值写回
    [Collection("config.con")]
    public class ConfigTests
    {
        /// <summary>
        /// The sample workbook is taken from a user data folder under the test output directory.
        /// Every load test and the window test read this one file, so the expected counts and cell
        /// values below depend on its contents.
        /// </summary>
        static readonly string Sample = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "user data", "DC70MR.xlsx");

        /// <summary>
        /// Searches the whole control tree and takes the first match. A missing name throws
        /// IndexOutOfRangeException rather than giving null, so a renamed control fails the test at
        /// once.
        /// </summary>
        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        /// <summary>
        /// Polls done while pumping messages with Application.DoEvents, so timers, Invoke callbacks
        /// and worker completions on the UI thread keep running. After at most about 20 seconds it
        /// returns done() once more, for the caller to assert on.
        /// </summary>
        static bool Wait(Func<bool> done)
        {
            for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(20) && !done();) Application.DoEvents();
            return done();
        }

        // 模态对话框出现时代用户作答：文件对话框填入 file 按打开，消息框记下文字后关闭；取回文字时停下
        internal static Func<string> Answer(string file, Timer t)
        {
            // The Tick handler and the returned function both capture shown, which keeps only the
            // last message text. The timer runs on the UI thread, so it fires only while a modal
            // dialog or Wait pumps messages.
            string shown = null;
            t.Tick += (s, e) =>
            {
                // The open form list is copied first, because accepting a dialog or closing a
                // message box changes Application.OpenForms during the loop.
                foreach (Form x in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Forms are matched by type name. A DialogForm gets file typed into its first
                    // plain, empty ComboBox, and then its accept button is pressed.
                    if (x.GetType().Name == "DialogForm")
                    {
                        x.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                        x.AcceptButton.PerformClick();
                    }
                    else if (x.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read by reflection from the private msgbox_text field. Each
                        // message overwrites the one before it.
                        shown = (string)x.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x);
                        x.Close();
                    }
                }
            };
            t.Start();
            // The returned function stops the timer before reading, so no later dialog is
            // answered. Call it only once no more dialogs are expected.
            return () => { t.Stop(); return shown; };
        }

        [Fact]
        public void LoadTable_ReadsTheSampleIntoPagesAndCells()
        {
            using (new homepage())   // 主窗口开出 my_table 的页和格
            {
                // error_config is a shared static flag that load_table sets on failure. It is
                // cleared first because an earlier test may have left it true.
                homepage.para.error_config = false;
                // The second argument 0 loads into slot 0 of my_table. CorrectionTests checks that
                // a second table goes into slot 1.
                config.load_table(Sample, 0);
                var t = config.my_table[0];
                Assert.False(homepage.para.error_config);
                Assert.Equal("DC70MR", t.modu_name);
                Assert.Equal(2, t.page_num);
                Assert.Equal(new[] { "基本参数", "报警参数" }, t.page_name.Take(2));
                Assert.Equal(4, t.my_pages[0].row_num);             // 表头行不算
                Assert.Equal(3, t.my_pages[1].row_num);
                // col_nums is counted per row: the fourth data row of the first sheet has 4 filled
                // columns.
                Assert.Equal(4, t.my_pages[0].col_nums[3]);
                Assert.Equal(new[] { "累计运行时间", "2", "h", "100000" }, Enumerable.Range(0, 4).Select(c => t.my_pages[0].cells[3, c]));
                Assert.Equal("250", t.my_pages[1].cells[2, 3]);
            }
        }

        // 表里多一张空白工作表（Excel 新建时常带）：照样载入，空表成空页
        [Fact]
        public void LoadTable_WorkbookWithAnEmptySheet_Loads()
        {
            // The extra sheet is added to a copy saved as a temp file, so the sample itself is
            // never changed.
            string path = Path.GetTempFileName();
            using (var p = new OfficeOpenXml.ExcelPackage(new FileInfo(Sample)))
            {
                p.Workbook.Worksheets.Add("Sheet3");
                p.SaveAs(new FileInfo(path));
            }
            using (var t = new Timer { Interval = 100 })
            using (new homepage())
            {
                // With file null, Answer only records messages. A non-null result would mean
                // load_table complained about the blank sheet.
                var shown = Answer(null, t);
                homepage.para.error_config = false;
                config.load_table(path, 0);
                Assert.Null(shown());
                Assert.False(homepage.para.error_config);
                // The blank sheet becomes a third page after the two real ones. The second page
                // still has its 250, so the blank sheet neither stopped nor shifted the load.
                Assert.Equal(new[] { "基本参数", "报警参数", "Sheet3" }, config.my_table[0].page_name.Take(3));
                Assert.Equal("250", config.my_table[0].my_pages[1].cells[2, 3]);
            }
            File.Delete(path);
        }

        [Fact]
        public void LoadTable_MissingOrBrokenFile_SetsErrorConfig()
        {
            // One loop covers two failures: a path that does not exist, and a temp file holding
            // plain text instead of a zip-based workbook.
            string broken = Path.GetTempFileName();
            File.WriteAllText(broken, "not a workbook");
            foreach (var path in new[] { "/nonexistent/table.xlsx", broken })
            {
                homepage.para.error_config = false;
                using (var t = new Timer { Interval = 100 })
                {
                    var shown = Answer(null, t);
                    config.load_table(path, 0);
                    // Each case must show the localized OpenError text. Because the flag is
                    // cleared before each pass, each file has to set it on its own.
                    Assert.Equal(homepage.GetString("OpenError"), shown());
                }
                Assert.True(homepage.para.error_config);
            }
            File.Delete(broken);
        }

        /// <summary>
        /// CallerFilePath gives this source file's directory at compile time, so controller.py is
        /// found relative to the source tree.
        /// </summary>
        static string Here([CallerFilePath] string file = null) => Path.GetDirectoryName(file);

        // USB 连上控制器替身（参数块 0x4000 起预置数值）：工程师打开配置，载入样表，读出参数块，
        // 改一个值写入，成功提示显示；替身收下（写后主界面再读，表里是替身的值）；操作员打不开配置
        [Fact]
        public void Window_ReadsTheParameterBlock_AndWritesAChangedValueBack()
        {
            // Binding port 0 lets the system pick a free loopback port. The listener is stopped at
            // once so the controller process can bind that number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // --set preloads eight words at 0x4000: 1450, 230, 1, 0, 5000, 55, 65, 300. These are
            // the values the read below must bring into the grid.
            var controller = Process.Start(new ProcessStartInfo("python3", $"{Here()}/../../stubs/controller.py --hid-port {port} --set 0x4000=1450,230,1,0,5000,55,65,300") { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                controller.StandardOutput.ReadLine();   // controller ready
                homepage.stop_backwork = true;   // 像刚启动：先前测试留下的主窗口后台线程停下，没有打开的站点
                // Pumping for one second lets background work left by earlier tests see
                // stop_backwork and finish before a new homepage starts its own.
                for (var t0 = DateTime.Now; DateTime.Now - t0 < TimeSpan.FromSeconds(1);) Application.DoEvents();
                variable.index = 0;
                using (var t = new Timer { Interval = 100 })
                using (var hp = new homepage())
                {
                    var shown = Answer(Sample, t);   // 文件对话框选样表；消息框（出错时）记下并关掉
                    hp.Show();
                    // This must be set before the com form connects, because
                    // Hid.CheckDevicePresent reads CONTROLLER_HID_PORT when it looks for the
                    // device.
                    Environment.SetEnvironmentVariable("CONTROLLER_HID_PORT", port.ToString());
                    login.Uart_choose = false;
                    login.Usb_choose = true;
                    login.Network_choose = false;
                    var c = new DC70MR.com(hp);   // 在 com 里选 USB 按确定
                    c.Show();
                    c.AcceptButton.PerformClick();
                    Assert.True(Wait(() => login.USB_Open && homepage.para.cmd == 0 && homepage.para.event_message == 0));   // 连上后的首次读取已完
                    hp.groupBox1.Visible = true;   // 登录后的主菜单
                    // With admin_en 0 the button must open no config child. With 1 it must open
                    // exactly one, which Single also enforces.
                    homepage.admin_en = 0;
                    Find<Button>(hp, "config_button").PerformClick();
                    Assert.Empty(hp.MdiChildren.OfType<config>());
                    homepage.admin_en = 1;
                    Find<Button>(hp, "config_button").PerformClick();
                    var f = hp.MdiChildren.OfType<config>().Single();
                    var grid = Find<DataGridView>(f, "dataGridView1");

                    // button1 loads the sample, so row 0 shows the sample's 1500 before anything
                    // is read.
                    Find<Button>(f, "button1").PerformClick();
                    Assert.Equal("1500", grid.Rows[0].Cells[3].Value);   // 样表里的值

                    // button2 reads the block. The wait is on row 3, the last of the first four
                    // rows. After it, row 0 must show the controller's 1450 in place of the
                    // sample's 1500.
                    Find<Button>(f, "button2").PerformClick();
                    Assert.True(Wait(() => (string)grid.Rows[3].Cells[3].Value == "5000"));   // 两个字 0,5000
                    Assert.Equal(1450, homepage.para.Rx_data[0, 0]);
                    Assert.Equal("1450", grid.Rows[0].Cells[3].Value);

                    // The edit goes through BeginEdit, EditingControl and EndEdit so the grid's
                    // own edit events run, as when a user types 245 into row 1.
                    grid.CurrentCell = grid.Rows[1].Cells[3];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = "245";
                    grid.EndEdit();
                    homepage.para.Rx_data[0, 1] = 0;   // 写入后主界面再读一遍：245 只能是替身收下的值
                    Find<Button>(f, "button3").PerformClick();
                    // button3 must put 245 into Tx_data at once, in the slot that row 1 was read
                    // from.
                    Assert.Equal(245, homepage.para.Tx_data[0, 1]);
                    // label2 becoming visible is taken as the success notice.
                    Assert.True(Wait(() => Find<Label>(f, "label2").Visible));
                    // The wait needs the re-read to bring 245 back and to leave cmd and
                    // event_message at 0, the same idle condition used after connecting.
                    Assert.True(Wait(() => homepage.para.Rx_data[0, 1] == 245 && homepage.para.cmd == 0 && homepage.para.event_message == 0));
                    Assert.Equal(300, homepage.para.Rx_data[0, 7]);   // 其余的值按读出的写回，不是样表的 250
                    Assert.Null(shown());
                    // button4 closes the form and must bring the main menu back.
                    Find<Button>(f, "button4").PerformClick();
                    Assert.True(hp.groupBox1.Visible);
                    homepage.stop_backwork = true;   // 后台线程停下后关链路
                    Assert.True(Wait(() => !hp.backgroundWorker.IsBusy));
                    // The static link flags are cleared so later tests in the collection start
                    // without a USB link.
                    login.Usb_choose = login.USB_Open = false;
                }
            }
            finally
            {
                // Killing the controller in finally ends the connection even when an assert fails;
                // Hid's read thread then hits end of stream.
                controller.Kill();
            }
        }
    }
}
