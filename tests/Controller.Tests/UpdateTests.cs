using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 固件升级：update_page 把文件切成包，按应答（0x06、0x15、'C'）发下一包或重发
    [Collection("config.con")]
    public class UpdateTests
    {
        /// <summary>
        /// Reflection flags for the private instance handlers and fields of homepage and
        /// update_page.
        /// </summary>
        const BindingFlags Flags = BindingFlags.NonPublic | BindingFlags.Instance;

        // 主窗口的升级按钮打开 update_page，载入文件（对话框之外）后按开始
        static update_page StartUpdate(homepage hp, byte[] file)
        {
            typeof(homepage).GetMethod("button8_Click", Flags).Invoke(hp, new object[] { null, EventArgs.Empty });
            var page = (update_page)typeof(homepage).GetField("update_Page", Flags).GetValue(hp);
            // Touching buffer while the worker is still in its last loop could race with it, so
            // the test waits until it is idle.
            Assert.True(LinkTests.Wait(() => !hp.backgroundWorker.IsBusy));   // 用户选文件时，后台线程跑完最后一轮
            // The file is copied into the page's existing array rather than replacing it, so that
            // array must already be at least file.Length long.
            file.CopyTo((byte[])typeof(update_page).GetField("buffer", Flags).GetValue(page), 0);
            // The field is a long and reflection does not widen a boxed int, so the length is cast
            // first.
            typeof(update_page).GetField("size", Flags).SetValue(page, (long)file.Length);
            typeof(update_page).GetMethod("button3_Click", Flags).Invoke(page, new object[] { null, EventArgs.Empty });
            return page;
        }

        /// <summary>
        /// Frames are a 4-byte header whose bytes 2 and 3 give the body length, high byte first.
        /// Both loops keep reading because one Read may return fewer bytes than asked.
        /// </summary>
        static byte[] ReadPacket(NetworkStream s)
        {
            var head = new byte[4];
            for (int n = 0; n < 4;) n += s.Read(head, n, 4 - n);
            var buff = new byte[(head[2] << 8) | head[3]];
            for (int n = 0; n < buff.Length;) n += s.Read(buff, n, buff.Length - n);
            return buff;
        }

        static byte[] Slice(byte[] b, int from, int n)
        {
            var r = new byte[n];
            Array.Copy(b, from, r, 0, n);
            return r;
        }

        static void Reply(NetworkStream s, params byte[] r)
        {
            // Only the last header byte carries the length, so a reply can be at most 255 bytes.
            s.Write(new byte[] { 0, 0, 0, (byte)r.Length }, 0, 4);
            s.Write(r, 0, r.Length);
        }

        // Modbus CRC-16（多项式 0xA001），包里高字节在前
        static int Crc(byte[] p, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= p[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            // Bytes are swapped so the result can be compared with p[n] << 8 | p[n + 1]. This
            // means the packet holds the register's low byte first.
            return ((crc & 0xff) << 8) | (crc >> 8);
        }

        // 测试自己当 USB 设备：头包带文件长度，数据包 1024 字节带包号和 CRC，NAK 后重发同一包
        [Fact]
        public void Usb_CutsTheFileIntoPackets_AndResendsOnNak()
        {
            var device = new TcpListener(IPAddress.Loopback, 0);
            device.Start();
            // The program's USB transport connects to the loopback port named here, so the
            // listener receives everything it sends.
            Environment.SetEnvironmentVariable("CONTROLLER_HID_PORT", ((IPEndPoint)device.LocalEndpoint).Port.ToString());
            var file = new byte[1500];
            new Random(7).NextBytes(file);
            using (var hp = LinkTests.Open())
            {
                // The static link flags pick USB and mark it open, so start does not refuse with a
                // link message.
                login.Uart_choose = login.Network_choose = false;
                login.Usb_choose = true;
                login.USB_Open = true;
                var accept = device.AcceptTcpClientAsync();
                var page = StartUpdate(hp, file);
                Assert.True(LinkTests.Wait(() => accept.IsCompleted));
                var s = accept.Result.GetStream();
                s.ReadTimeout = 20000;
                Assert.True(LinkTests.Wait(() => s.DataAvailable));
                var p = ReadPacket(s);
                // Only the first 9 bytes are checked: the leading bytes, then the file length as
                // ASCII text.
                Assert.Equal(new byte[] { 0x01, 0, 255, 0, (byte)'1', (byte)'5', (byte)'0', (byte)'0', 0x20 }, Slice(p, 0, 9));
                // 1500 bytes in 1024-byte packets gives 2 data packets.
                Assert.Equal(2, page.bag);
                Reply(s, 0x06, 0x43);
                Assert.True(LinkTests.Wait(() => s.DataAvailable));
                p = ReadPacket(s);
                Assert.Equal(new byte[] { 0x01, 1, 0xFE }, Slice(p, 0, 3));
                Assert.Equal(Slice(file, 0, 1024), Slice(p, 3, 1024));
                // The CRC covers the 3 leading bytes plus 1024 data bytes, so 1027 bytes. The two
                // CRC bytes follow them.
                Assert.Equal(Crc(p, 1027), (p[1027] << 8) | p[1028]);
                Reply(s, 0x15);
                Assert.True(LinkTests.Wait(() => s.DataAvailable));
                var again = ReadPacket(s);
                // After a NAK (0x15), the next packet must be byte-for-byte the same packet.
                Assert.Equal(Slice(p, 0, 1029), Slice(again, 0, 1029));
                Assert.True(page.resend);
                Reply(s, 0x06);
                Assert.True(LinkTests.Wait(() => s.DataAvailable));
                p = ReadPacket(s);
                Assert.Equal(2, p[1]);
                // The second packet holds the rest of the file: 1500 − 1024 = 476 bytes.
                Assert.Equal(Slice(file, 1024, 476), Slice(p, 3, 476));
                // Stopping the page timer keeps it from sending or ticking after the socket and
                // window are gone.
                page.timer_updata_uart.Enabled = false;
                accept.Result.Close();
                LinkTests.Release(hp);
            }
            device.Stop();
        }

        // 别的程序只读打开着（共享读）的固件文件照样载入：载入只要读权限
        [Fact]
        public void Load_FileHeldOpenForReading_Loads()
        {
            string path = "/tmp/updatetests-held.bin";
            var file = new byte[1500];
            new Random(5).NextBytes(file);
            File.WriteAllBytes(path, file);
            // Another handle holds the file open for reading with only read sharing. Loading
            // succeeds only if the page opens it for reading and allows read sharing.
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var hp = LinkTests.Open())
            {
                login.Uart_choose = login.Network_choose = false;
                login.Usb_choose = login.USB_Open = true;
                typeof(homepage).GetMethod("button8_Click", Flags).Invoke(hp, new object[] { null, EventArgs.Empty });
                var page = (update_page)typeof(homepage).GetField("update_Page", Flags).GetValue(hp);
                LoginTests.Message((Button)page.Controls.Find("button2", true)[0], dialog =>
                {
                    // This picks the file dialog's editable filename box: exactly ComboBox, not a
                    // subclass, and in DropDown style.
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    ((Button)dialog.AcceptButton).PerformClick();   // 文件对话框里输入文件名，按打开
                });
                Assert.Equal((long)file.Length, typeof(update_page).GetField("size", Flags).GetValue(page));
                Assert.Equal(file, Slice((byte[])typeof(update_page).GetField("buffer", Flags).GetValue(page), 0, file.Length));
                page.timer_updata_uart.Enabled = false;
                LinkTests.Release(hp);
            }
        }

        // 没有载入文件、所选链路没有打开：开始按钮不发送，提示未载入文件或打开通讯设置
        [Fact]
        public void Start_WithoutFileOrLink_SendsNothing()
        {
            using (var hp = LinkTests.Open())
            {
                login.Uart_choose = login.Network_choose = false;
                login.Usb_choose = login.USB_Open = true;
                typeof(homepage).GetMethod("button8_Click", Flags).Invoke(hp, new object[] { null, EventArgs.Empty });
                var page = (update_page)typeof(homepage).GetField("update_Page", Flags).GetValue(hp);
                var start = (Button)page.Controls.Find("button3", true)[0];
                // Message clicks start and returns the text of the message box it raised. With no
                // file loaded, update_event must stay 0.
                Assert.Equal(homepage.GetString("FileNotLoaded"), LoginTests.Message(start));
                Assert.Equal(0, page.update_event);
                login.USB_Open = false;
                // With the link closed, a different message appears and still nothing starts.
                Assert.Equal("com", LoginTests.Message(start));
                Assert.Equal(0, page.update_event);
                page.timer_updata_uart.Enabled = false;
                LinkTests.Release(hp);
            }
        }

        // 一次完整的升级，经程序自己的串口、USB 或网口收发代码到控制器替身，替身收到的正是文件的字节；
        // 一个数据包丢在路上（替身 --lose 3：第 2 个数据包不收不应答）时，下一拍重发同一包，替身收到的仍是整个文件
        [Theory]
        [InlineData("uart", "")]
        [InlineData("usb", "")]
        [InlineData("net", "")]
        [InlineData("uart", "--lose 3")]
        [InlineData("net", "--lose 3")]
        public void Update_SendsTheWholeFileToTheController(string link, string lose)
        {
            // Each link gets its own run directory, so parallel data from another case cannot
            // satisfy the checks.
            string run = "/tmp/updatetests-" + link;
            int hid = LinkTests.FreePort(), tcp = LinkTests.FreePort();
            Environment.SetEnvironmentVariable("CONTROLLER_HID_PORT", hid.ToString());
            // Removing a stale update.bin makes the File.Exists wait prove that this run wrote it.
            File.Delete(run + "/update.bin");
            LinkTests.Script(run, "/dev/ttyUSB5", hid, tcp, lose);
            try
            {
                var file = new byte[2500];
                new Random(3).NextBytes(file);
                using (var hp = LinkTests.Open())
                {
                    homepage.para.form_class = 1;       // 替身的识别块是 DC70MR
                    homepage.para.conect = false;
                    LinkTests.Choose(hp, link, "/dev/ttyUSB5", tcp);
                    Assert.True(LinkTests.Wait(() => homepage.para.conect));   // 主界面连上控制器（网口的接收已挂上）后，用户才按升级
                    var page = StartUpdate(hp, file);
                    Assert.True(LinkTests.Wait(() => File.Exists(run + "/update.bin")));
                    Assert.Equal(file, File.ReadAllBytes(run + "/update.bin"));
                    Assert.True(LinkTests.Wait(() => page.pictureBox2.Visible));   // 结束包已发：成功图片、进度条满
                    // 2500 bytes at 128 bytes per packet rounds up to 20 packets. At 1024 bytes
                    // per packet it rounds up to 3.
                    int bag = link == "net" ? 20 : 3;                                // 网口每包 128 字节，串口和 USB 1024 字节
                    Assert.Equal(bag, page.progressBar1.Maximum);
                    Assert.Equal(bag, page.progressBar1.Value);
                    Assert.True(LinkTests.Wait(() => !page.pictureBox2.Visible));   // 成功定时器在界面线程上走过，图片又隐藏
                    page.timer_updata_uart.Enabled = false;
                    LinkTests.Release(hp);
                }
            }
            finally
            {
                LinkTests.Script(run, "/dev/ttyUSB5", hid, tcp, "stop all");
            }
        }
    }
}
