/*
 * Drives the main window's own link code against controller doubles that a shell script starts for
 * serial, USB and TCP, and checks what the window reads back. Each test starts its doubles with
 * Script, opens a fresh homepage through Open, picks a link through Choose, polls static state
 * with Wait while pumping messages, and ends with Release before stopping the doubles in finally.
 * All shared state sits in static fields on homepage, login and variable, so order matters:
 * background work stops before links close. The collection attribute keeps these tests from
 * running alongside the other classes that rewrite config.con.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 通讯链路：com 选串口、USB、网口连到控制器替身，主界面自己的收发代码读识别块和参数块
    [Collection("config.con")]
    public class LinkTests
    {
        /// <summary>
        /// CallerFilePath supplies the compile-time location of this source file, and the stubs
        /// folder is resolved two levels above that directory.
        /// </summary>
        static string Stubs([CallerFilePath] string file = null) => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../../stubs"));

        /// <summary>
        /// Binding to port 0 makes the OS pick an unused loopback port; the listener is stopped
        /// right away so a double can bind the same number.
        /// </summary>
        internal static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// Polls done for up to 20 seconds and pumps Windows messages between checks, so UI-thread
        /// callbacks and BackgroundWorker completions can run; the final call reports the state at
        /// the end, so a timeout returns false instead of throwing.
        /// </summary>
        internal static bool Wait(Func<bool> done)
        {
            for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(20) && !done();) Application.DoEvents();
            return done();
        }

        // start-controller.sh 启动替身（串口对、HID 回环、网口），run 目录区分各个替身；stop 时停止
        internal static void Script(string run, string tty, int hid, int tcp, string args)
        {
            // The run directory, tty path and ports reach the script only through environment
            // variables, and args choose what the script does.
            var p = new ProcessStartInfo("bash", $"{Stubs()}/start-controller.sh {args}") { UseShellExecute = false, RedirectStandardOutput = true };
            p.EnvironmentVariables["CONTROLLER_RUN"] = run;
            p.EnvironmentVariables["CONTROLLER_TTY"] = tty;
            p.EnvironmentVariables["CONTROLLER_HID_PORT"] = hid.ToString();
            p.EnvironmentVariables["CONTROLLER_TCP_PORT"] = tcp.ToString();
            using (var s = Process.Start(p))
            {
                // Reading stdout to the end before WaitForExit keeps the child from blocking on a
                // full pipe; a nonzero exit code fails the test.
                s.StandardOutput.ReadToEnd();
                s.WaitForExit();
                Assert.Equal(0, s.ExitCode);
            }
        }

        // 像用户一样在 com 里选链路按确定（com 打开时按 login 和 homepage.state 里的设置选好）
        internal static void Choose(homepage hp, string link, string tty, int tcp)
        {
            // For uart, usb or net exactly one of the three flags ends up true; any other value
            // clears all three.
            login.Uart_choose = link == "uart";
            login.Usb_choose = link == "usb";
            login.Network_choose = link == "net";
            login.strProtName = tty;
            // The TCP target is always loopback at the given port, and it is set even when the
            // link is serial or USB.
            homepage.state.ip = IPAddress.Loopback;
            homepage.state.port = tcp;
            // The com dialog is shown non-modally and its accept button is clicked, so the
            // dialog's own confirm handler opens the link with the settings above.
            var c = new DC70MR.com(hp);
            c.Show();
            c.AcceptButton.PerformClick();
        }

        // 别的测试留下的主窗口后台线程在本线程上续转会抢走 para 的请求：先让它们看到 stop_backwork 停下
        internal static homepage Open()
        {
            // The static stop flag is set before 1.2 seconds of message pumping, so loops left by
            // earlier tests can see it and end before a new window exists.
            homepage.stop_backwork = true;
            for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(1.2);) Application.DoEvents();
            var hp = new homepage();
            hp.Show();
            return hp;
        }

        // 先让后台线程停下（最后一轮看到 stop_backwork 不再续起），再关链路
        internal static void Release(homepage hp)
        {
            homepage.stop_backwork = true;
            Assert.True(Wait(() => !hp.backgroundWorker.IsBusy));
            if (hp.m_serialPort.IsOpen) hp.m_serialPort.Close();
            // The socket is closed whatever link was chosen, so state.workSocket must be non-null
            // even after serial and USB runs.
            homepage.state.workSocket.Close();
            // Clearing both the chosen and the open flags leaves the static login state neutral
            // for the next test.
            login.Uart_choose = login.Usb_choose = login.Network_choose = false;
            login.Uart_Open = login.USB_Open = login.Network_Open = false;
        }

        [Theory]
        [InlineData("uart")]
        [InlineData("usb")]
        [InlineData("net")]
        public void Com_ConnectsToTheController_AndTheMainWindowReadsIt(string link)
        {
            if (link == "uart") Assert.Contains("modemlines.so", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");   // 串口要 README 测试命令里的 LD_PRELOAD
            // Each link gets its own run directory, so the doubles of different cases keep
            // separate files.
            string run = "/tmp/linktests-" + link;
            int hid = FreePort(), tcp = FreePort();
            // The HID port is also put into this test process's own environment, not only into the
            // script's.
            Environment.SetEnvironmentVariable("CONTROLLER_HID_PORT", hid.ToString());
            // The value set at 0x4000 is what the parameter read must bring back into Rx_data[0,
            // 0] below.
            Script(run, "/dev/ttyUSB7", hid, tcp, "--set 0x4000=0x1234");
            try
            {
                using (var hp = Open())
                {
                    homepage.para.form_class = 1;       // 校准、配置界面先选型号（1：DC70MR）
                    // form_class_read and Rx_data[0, 0] are zeroed first, so the asserts can pass
                    // only on values actually read from the double.
                    homepage.para.form_class_read = 0;
                    homepage.para.Rx_data[0, 0] = 0;
                    Choose(hp, link, "/dev/ttyUSB7", tcp);
                    // The wait ends once both the connection flag and the read-finished flag are
                    // set.
                    Assert.True(Wait(() => homepage.para.conect && homepage.para.flag_rd_finish));
                    Assert.Equal(1, homepage.para.form_class_read);            // 识别块第 21-22 字节 0xC40C
                    Assert.Equal(105, variable.svn_read);                      // 第 25-26 字节 1.05
                    Assert.Equal(0x1234, homepage.para.Rx_data[0, 0]);        // 接着读参数块 0（0x4000 起）
                    Release(hp);
                }
            }
            finally
            {
                // stop all runs even when an assert fails, so no double outlives the test.
                Script(run, "/dev/ttyUSB7", hid, tcp, "stop all");
            }
        }

        // 替身报出另一型号：第一次出错按 error_log 吞掉，再读时记下 error_type 1（够 5 次才弹 ModuleError）
        [Fact]
        public void WrongModel_IsReportedAsModuleError()
        {
            string run = "/tmp/linktests-model";
            int hid = FreePort(), tcp = FreePort();
            // The double reports model id 0x1234, which does not match the form_class 1 chosen
            // below.
            Script(run, "/dev/ttyUSB6", hid, tcp, "--model 0x1234");
            try
            {
                using (var hp = Open())
                {
                    homepage.para.form_class = 1;
                    homepage.para.form_class_read = 0;
                    // The tty is empty because only the TCP double is used here.
                    Choose(hp, "net", "", tcp);
                    Assert.True(Wait(() => homepage.para.error_log));
                    // After error_log shows the first error was taken, event_message is set to 1
                    // and the next read must record error_type 1 for the entry at send_index.
                    homepage.para.event_message = 1;
                    Assert.True(Wait(() => homepage.store[variable.send_index].error_type == 1));
                    // A wrong model leaves the link marked disconnected and form_class_read still
                    // at 0.
                    Assert.False(homepage.para.conect);
                    Assert.Equal(0, homepage.para.form_class_read);
                    Release(hp);
                }
            }
            finally
            {
                Script(run, "/dev/ttyUSB6", hid, tcp, "stop all");
            }
        }

        // CRC 不对的应答（USB 报告、串口）不收下，只记这一次错误；之后对的应答收下，不再按错误处理
        [Theory]
        [InlineData("usb")]
        [InlineData("uart")]
        public void CorruptedReply_IsCountedAsAnError(string link)
        {
            string run = "/tmp/linktests-crc";
            // For serial, the doubles are started and then all but the serial pair are stopped, so
            // the test writes reply bytes itself through run/tty; USB needs no process because the
            // report is passed straight to the handler.
            if (link == "uart")
            {
                Script(run, "/dev/ttyUSB4", FreePort(), FreePort(), "");
                Script(run, "/dev/ttyUSB4", 0, 0, "stop");   // 只留串口对，测试自己当控制器
            }
            try
            {
                // The window is not shown; its private receive handlers are called directly
                // through reflection.
                using (var hp = new homepage())
                using (var device = link == "uart" ? new FileStream(run + "/tty", FileMode.Open, FileAccess.Write) : null)
                {
                    var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                    if (link == "uart")
                    {
                        hp.m_serialPort.PortName = "/dev/ttyUSB4";
                        hp.m_serialPort.Open();
                    }
                    // receive delivers one frame the way each link would: for USB it hands a
                    // report to usb_DataReceived and then runs receive_usb; for serial it writes
                    // the bytes into the far end of the pair, waits until all of them are
                    // buffered, then runs receive_uart.
                    Action<byte[]> receive = frame =>
                    {
                        if (link == "usb")
                        {
                            typeof(homepage).GetMethod("usb_DataReceived", flags).Invoke(hp, new object[] { null, new DC100MR.report(0, frame) });
                            typeof(homepage).GetMethod("receive_usb", flags).Invoke(hp, null);
                            return;
                        }
                        device.Write(frame, 0, frame.Length);
                        device.Flush();
                        // Waiting for the exact byte count keeps receive_uart from seeing a
                        // partial frame.
                        Assert.True(Wait(() => hp.m_serialPort.BytesToRead == frame.Length));
                        typeof(homepage).GetMethod("receive_uart", flags).Invoke(hp, null);
                    };
                    login.USB_Open = link == "usb";
                    login.Uart_Open = link == "uart";
                    // flag_config 1 together with the fields below puts the window into an active
                    // read with cmd 1, index 0, index_cnt 0 and index_num 3.
                    typeof(homepage).GetField("flag_config", flags).SetValue(hp, 1);
                    homepage.para.conect = true;
                    homepage.para.error_log = true;
                    homepage.para.error_cnt = 0;
                    homepage.para.cmd = 1;
                    homepage.para.index = 0;
                    homepage.para.index_cnt = 0;
                    homepage.para.index_num = 3;
                    homepage.para.Rx_data[0, 0] = 0;
                    homepage.para.Rx_data[1, 0] = 0;
                    byte[] frame = { 16, 0x30, 2, 0x12, 0x34, 0, 0 };   // 读参数块的应答：一个寄存器 0x1234
                    // The CRC covers the first five bytes and is stored high byte first in bytes 5
                    // and 6.
                    int crc = homepage.Module_crc_16(frame, 5);
                    frame[5] = (byte)(crc >> 8);
                    frame[6] = (byte)crc;
                    // Flipping the low bit of byte 4 after the CRC is in place makes the check
                    // fail; flipping it back below restores the valid frame.
                    frame[4] ^= 0x01;
                    receive(frame);
                    // The bad frame counts exactly one error and leaves index_cnt at 0, so nothing
                    // was taken.
                    Assert.Equal(1, homepage.para.error_cnt);
                    Assert.Equal(0, homepage.para.index_cnt);
                    frame[4] ^= 0x01;
                    // A good frame resets error_cnt to 0 and stores 0x1234 in row 0; the same
                    // frame sent again lands in row 1, so the receive has moved on.
                    receive(frame);
                    Assert.Equal(0, homepage.para.error_cnt);
                    Assert.Equal(0x1234, homepage.para.Rx_data[0, 0]);
                    receive(frame);
                    Assert.Equal(0, homepage.para.error_cnt);
                    Assert.Equal(0x1234, homepage.para.Rx_data[1, 0]);
                    Release(hp);
                }
            }
            finally
            {
                // Only the serial case started a double, so only it needs stopping.
                if (link == "uart") Script(run, "/dev/ttyUSB4", 0, 0, "stop all");
            }
        }

        // 网口连着、站点轮询多个周期：只挂着一个接收（关掉套接字时只结束一个）；
        // 控制器断电再上电：链路自己回来，站点又读到控制器的新值
        [Fact]
        public void Network_KeepsOneReceivePending_AndComesBackAfterControllerRestart()
        {
            string run = "/tmp/linktests-restart";
            int hid = FreePort(), tcp = FreePort();
            // The double starts with 4321 at 0x1005, the value the asserts expect in station 1's
            // Rx_status[5].
            Script(run, "/dev/ttyUSB3", hid, tcp, "--set 0x1005=4321");
            // Console.Out is saved here and restored in finally because the test redirects it
            // later.
            var output = Console.Out;
            try
            {
                using (var hp = Open())
                {
                    homepage.para.form_class = 1;
                    Choose(hp, "net", "", tcp);
                    Assert.True(Wait(() => homepage.para.conect && homepage.para.flag_rd_finish));
                    // Store slot 1 is set up as a station with address 16 and command 1, marked
                    // disconnected, and send_index and index are both set to 1.
                    homepage.store[1].form_class = 1;
                    homepage.store[1].addr_com = 16;
                    homepage.store[1].cmd = 1;
                    homepage.store[1].conect = false;
                    variable.send_index = 1;
                    variable.index = 1;
                    Assert.True(Wait(() => homepage.store[1].conect && homepage.store[1].Rx_status[5] == 4321));
                    Script(run, "/dev/ttyUSB3", hid, tcp, "stop");
                    // The window must notice the stopped double, with Network_Open turning false,
                    // before the double comes back with a new value.
                    Assert.True(Wait(() => !login.Network_Open));
                    Script(run, "/dev/ttyUSB3", hid, tcp, "--set 0x1005=1234");
                    // Seeing 1234 rather than 4321 shows that the link reconnected by itself and
                    // read fresh data.
                    Assert.True(Wait(() => homepage.store[1].conect && homepage.store[1].Rx_status[5] == 1234));
                    // Three seconds of pumping let several poll cycles pass before the receives
                    // are counted.
                    for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(3);) Application.DoEvents();
                    var log = new StringWriter();
                    // The writer is synchronized because ReceiveCallback may print from threads
                    // other than this one.
                    Console.SetOut(TextWriter.Synchronized(log));   // 每个结束的接收在 ReceiveCallback 里打印一次异常
                    homepage.stop_backwork = true;
                    Assert.True(Wait(() => !hp.backgroundWorker.IsBusy));
                    homepage.state.workSocket.Close();
                    for (var t = DateTime.Now; DateTime.Now - t < TimeSpan.FromSeconds(1);) Application.DoEvents();
                    Console.SetOut(output);
                    Assert.Single(Regex.Matches(log.ToString(), "at DC70MR.homepage.ReceiveCallback"));
                    Release(hp);
                }
            }
            finally
            {
                Console.SetOut(output);
                // variable.index is static and was set to 1 above, so it is reset for later tests.
                variable.index = 0;
                Script(run, "/dev/ttyUSB3", hid, tcp, "stop all");
            }
        }
    }
}
