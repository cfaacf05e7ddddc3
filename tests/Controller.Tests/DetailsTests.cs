/*
 * Tests page_details. Each test fills homepage.store for one station and invokes the private
 * timer_data_Tick by reflection, so it runs exactly the refresh passes it needs. One test checks
 * how finished history records become grid rows. Another checks that each dial redraw disposes the
 * image it replaces. The last runs against controller.py over loopback TCP through LinkTests
 * helpers, pumping messages until live status and a history read arrive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 站点详细界面 page_details：实时状态、表盘、故障历史
    [Collection("config.con")]
    public class DetailsTests
    {
        static void Tick(page_details f) =>
            typeof(page_details).GetMethod("timer_data_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });

        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        static string Here([CallerFilePath] string file = null) => Path.GetDirectoryName(file);

        /// <summary>
        /// Reads a cell of the history grid dataGridView2. A row that was never filled gives null,
        /// which shows where the filled rows stop.
        /// </summary>
        static object Cell(page_details f, int row, int col) => Find<DataGridView>(f, "dataGridView2").Rows[row].Cells[col].Value;

        // 历史读完：空记录（首字 0 或 0xffff）跳过，填入的行紧排在上面
        [Fact]
        public void History_FillsRowsFromRecords()
        {
            // The text tables are replaced so the expected strings are known: code 3 gives F3 and
            // code 1 gives F1.
            variable.error_string = new[] { "None", "F1", "F2", "F3" };
            variable.Strguocheng = new[] { "Idling", "Offline" };
            homepage.store[2].Rx_status = new ushort[500];
            homepage.store[2].Rx_history = new ushort[20, 500];
            // With conect false, the status label must show Strguocheng's Offline text.
            homepage.store[2].conect = false;
            // Records 1 and 3 get all 62 words set to 20000 before their own values are written.
            // Record 2 starts with 0xffff and record 0 stays all zero, so only records 1 and 3
            // should appear.
            for (int k = 1; k < 4; k += 2)
                for (int j = 0; j < 62; j++) homepage.store[2].Rx_history[k, j] = 20000;
            homepage.store[2].Rx_history[2, 0] = 0xffff;
            homepage.store[2].Rx_history[1, 0] = 3;
            homepage.store[2].Rx_history[1, 1] = 50000;     // data_open
            homepage.store[2].Rx_history[1, 3] = 215;       // 一位小数
            homepage.store[2].Rx_history[1, 11] = 0x8005;   // 有符号
            homepage.store[2].Rx_history[1, 31] = 0x2C6F;
            homepage.store[2].Rx_history[1, 32] = 905;
            homepage.store[2].Rx_history[3, 0] = 1;
            homepage.store[2].history_finish = true;
            using (var f = new page_details(null, 2))
            {
                Tick(f);
                // Record 1 fills row 0 with no gap above it. 20000 in words 2, 12 and 5 shows as
                // "- - -", 50000 in word 1 as +++, 215 as 21.5 and 0x8005 as -5.
                Assert.Equal(new object[] { "F3", "+++", "- - -", "21.5", "-5", "- - -", "2022/3/15", "9:5" },
                    new[] { Cell(f, 0, 0), Cell(f, 0, 1), Cell(f, 0, 2), Cell(f, 0, 3), Cell(f, 0, 11), Cell(f, 0, 12), Cell(f, 0, 31), Cell(f, 0, 32) });
                // Record 3 fills the very next row, and row 2 stays empty.
                Assert.Equal("F1", Cell(f, 1, 0));
                Assert.Null(Cell(f, 2, 0));
                // The tick clears history_finish after filling, so rows are built once per
                // finished read.
                Assert.False(homepage.store[2].history_finish);
                Assert.Equal("Offline", Find<Label>(f, "label153").Text);   // 站点未连接
            }
        }

        // 每帧重画表盘：换下的上次合成图即释放，显示的是新画的图
        [Fact]
        public void Dials_DisposeTheDrawingTheyReplace()
        {
            homepage.lang = "en-US";
            homepage.store[2].Rx_status = new ushort[500];
            homepage.store[2].conect = true;
            using (var f = new page_details(null, 2))
            {
                PictureBox[] dials = { Find<PictureBox>(f, "pictureBox36"), Find<PictureBox>(f, "pictureBox37"), Find<PictureBox>(f, "pictureBox35") };  // 转速、电压、传感器
                // flag_finish is set before each tick so both passes redraw all three dials.
                homepage.store[2].flag_finish = true;
                Tick(f);
                // The first pass's images are kept so they can be checked after the second pass.
                var old = Array.ConvertAll(dials, d => d.BackgroundImage);
                homepage.store[2].flag_finish = true;
                Tick(f);
                for (int i = 0; i < dials.Length; i++)
                {
                    // A disposed Bitmap throws ArgumentException when Width is read, which proves
                    // the old image was released. The new image must match its box's client width.
                    Assert.Throws<ArgumentException>(() => old[i].Width);
                    Assert.Equal(dials[i].ClientSize.Width, dials[i].BackgroundImage.Width);
                }
            }
        }

        // 网口连上控制器替身：详细界面显示变化的转速、画出转速表，按钮读出故障历史（替身里两条：故障 3、1）
        [Fact]
        public void Details_ShowsLiveStatusAndReadsHistoryFromController()
        {
            // A free loopback port is taken from the system and released for the controller to
            // bind.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var controller = Process.Start(new ProcessStartInfo("python3", $"{Here()}/../../stubs/controller.py --tcp-port {port}") { UseShellExecute = false, RedirectStandardOutput = true });
            controller.StandardOutput.ReadLine();   // controller ready
            // LinkTests.Open creates the main window; finally stops its background work and
            // disposes it.
            var hp = LinkTests.Open();
            try
            {
                homepage.para.form_class = 1;       // com 连接时按型号 1（DC70MR）核对识别块
                homepage.para.form_class_read = 0;
                LinkTests.Choose(hp, "net", "", port);      // com 里选网口 127.0.0.1
                // Station 1 is given model 1, address 1 and cmd 1. variable.send_index and index
                // also point at station 1, the one the detail window opens.
                homepage.store[1].form_class = 1;
                homepage.store[1].addr_com = 1;
                homepage.store[1].cmd = 1;
                variable.send_index = 1;
                variable.index = 1;
                var f = new page_details(hp, 1);
                f.Show();
                Label speed = Find<Label>(f, "label137");
                Func<Func<bool>, bool> wait = done =>
                {
                    for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(20) && !done();) Application.DoEvents();
                    return done();
                };
                // The first wait needs both the connection and a first status value in label137.
                Assert.True(wait(() => homepage.store[1].conect && speed.Text != "- - -"));
                string first = speed.Text;
                Assert.True(wait(() => speed.Text != first));   // 替身每秒改变转速
                Assert.NotNull(Find<PictureBox>(f, "pictureBox36").BackgroundImage);
                Find<TabControl>(f, "tabControl1").SelectedIndex = 5;     // 故障历史页
                Find<Button>(f, "button1").PerformClick();
                // Waiting for row 1 means both records arrived. Row 0 must show code 3, row 1 code
                // 1, and nothing may follow.
                Assert.True(wait(() => Cell(f, 1, 0) != null));
                Assert.Equal(variable.error_string[3], Cell(f, 0, 0));
                Assert.Equal(variable.error_string[1], Cell(f, 1, 0));
                Assert.Null(Cell(f, 2, 0));
            }
            finally
            {
                // Cleanup runs whatever the asserts did: it stops background work, closes the
                // socket and clears shared flags so later tests start with no link.
                homepage.stop_backwork = true;
                homepage.state.workSocket.Close();
                login.Network_choose = login.Network_Open = false;
                variable.index = 0;
                hp.Dispose();
                controller.Kill();
            }
        }
    }
}
