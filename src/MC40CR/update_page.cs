/*
 * Drives a firmware upgrade of the connected controller: a file is loaded into a 4 MiB buffer,
 * then a form timer runs a YMODEM-style exchange over the serial port or USB HID. Over serial,
 * each tick first reads the device's reply in Get_updateData, which picks the next update_event
 * and block counter g, and then Send_Pag sends the frame that update_event names. Over USB,
 * Get_updateData_usb resends through Send_Pag_usb while homepage.received_usb is false. When
 * fig_update and update_event are both zero the upgrade is idle, and every step returns early.
 * Completion or too many errors enables timer_succe, which resets the state two seconds later.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace MC40CR
{
    public partial class update_page : Form
    {
        /// <summary>
        /// Set only by the second constructor, and the handlers below dereference it for the serial
        /// port, USB device, CRC routine, shared para settings and localized strings.
        /// </summary>
        homepage homepage;
        /// <summary>
        /// Standard XMODEM/YMODEM control bytes: SOH starts a frame, EOT ends the file, ACK and NAK
        /// accept or reject, CAN cancels, and C (the letter 'C') is the receiver's request for
        /// CRC-mode transfer.
        /// </summary>
        public const int SOH = 0x01;
        public const int STX = 0x02;
        public const int EOT = 0x04;
        public const int ACK = 0x06;
        public const int NAK = 0x15;
        public const int CAN = 0x18;
        public const int C = 0x43;
        /// <summary>
        /// Holds the whole loaded image. 4194304 bytes is 4096 blocks of 1024, so any accepted file
        /// rounds up to whole blocks that still lie inside the array.
        /// </summary>
        byte[] buffer = new byte[4194304]; 
        /// <summary>
        /// Loaded file length. 0 means no file, and the start button refuses to run. Its decimal
        /// text goes into the header frame.
        /// </summary>
        long size = 0; 
        /// <summary>
        /// Total number of 1024-byte data blocks, computed when the header frame is sent. 0 tells
        /// Get_updateData that the header is still pending.
        /// </summary>
        public int bag = 0;
        /// <summary>
        /// 1-based number of the data block most recently sent over serial; it also drives the
        /// progress bar.
        /// </summary>
        public int g = 0;
        /// <summary>
        /// Running byte offset for update_event 3 frames, which take the next 1024 bytes on each
        /// call.
        /// </summary>
        int j = 0;
        int remainder = 0;
        int num_Uart = 0;
        public bool resend = false;
        public int error_usb = 0;
        public int error_uart = 0;
        public int error_network = 0;
        /// <summary>
        /// Together with update_event this is the upgrade state, and both zero means idle.
        /// update_event selects the frame to send: 1 header with file size, 2 numbered data block,
        /// 3 sequential block, 4 EOT, 5 closing empty header; any other value stops the upgrade.
        /// </summary>
        public int fig_update;
        public int update_event;
        public int g_usb;
        public int num_usb;
        public update_page()
        {
            InitializeComponent();
        }
        /// <summary>
        /// homepage must be stored before InitializeComponent's Load hookup fires, because
        /// update_page_Load reads its language and strings.
        /// </summary>
        public update_page(homepage homepage)
        {
            this.homepage = homepage;
            InitializeComponent();
        }

        /// <summary>
        /// Exit returns the serial link to 19200 baud in both the port and para.baud, so a later
        /// start sees a rate other than 115200 and reopens the port.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {// 退出
            this.homepage.groupBox1.Visible = true;
            this.homepage.groupBox1.Enabled = true;
            this.homepage.m_serialPort.BaudRate = 19200;
            homepage.para.baud = 19200;
            // The worker is started only when idle, because RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException.
            if (!this.homepage.backgroundWorker.IsBusy)
                this.homepage.backgroundWorker.RunWorkerAsync();
            homepage.stop_backwork= false;
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {// 连接器件
            com com = new com(this.homepage);
            com.ShowDialog();
        }

      

        private void button2_Click(object sender, EventArgs e)
        {// 载入文件
            string sPath = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path = "";
            // The second filter entry narrows the list to .bin files; the first shows everything.
            openFileDialog.Filter = "*.*|*.*|bin|*.bin";
            openFileDialog.InitialDirectory = sPath + "user data";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = openFileDialog.FileName.Trim();
                path = path.Replace("\\", "/");
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))// 只读打开，出错也关闭
                {
                    size = fs.Length;
                    if (size > buffer.Length)
                    {
                        size = 0;// 文件过大：按未载入处理
                        MessageBox.Show(homepage.GetString("FileLarge"));
                    }
                    else
                    {
                        // One Read from offset 0. Bytes of buffer past size keep whatever earlier
                        // loads or the initial zeros left there, and the last data block sends
                        // them as padding.
                        fs.Read(buffer, 0, (int)size);
                        label1.Text = Path.GetFileName(openFileDialog.FileName);
                        MessageBox.Show(homepage.GetString("LoadSuccess"));
                    }
                }
            }
        }

        private void update_page_Load(object sender, EventArgs e)
        {
            Text = homepage.GetString("FirmwareUpdate");
            label1.Text = homepage.GetString("Nothing");
            label2.Text = "";
            // Picks the four button images by UI language: indices 0-3 for zh-CN, 4-7 for en-US
            // and 8-11 for zh-Hant, matching the image list order. Any other language leaves the
            // buttons without images.
            if (homepage.lang.Equals("zh-CN"))
            {
                button1.BackgroundImage = imageList.Images[0];
                button2.BackgroundImage = imageList.Images[1];
                button3.BackgroundImage = imageList.Images[2];
                button4.BackgroundImage = imageList.Images[3];
            }
            else if (homepage.lang.Equals("en-US"))
            {
                button1.BackgroundImage = imageList.Images[4];
                button2.BackgroundImage = imageList.Images[5];
                button3.BackgroundImage = imageList.Images[6];
                button4.BackgroundImage = imageList.Images[7];
            }
            else if (homepage.lang.Equals("zh-Hant"))
            {
                button1.BackgroundImage = imageList.Images[8];
                button2.BackgroundImage = imageList.Images[9];
                button3.BackgroundImage = imageList.Images[10];
                button4.BackgroundImage = imageList.Images[11];
            }
        }

        private void timer_updata_uart_Tick(object sender, EventArgs e)
        {//系统定时//升级
            if (fig_update == 0 && update_event == 0) return;
            // Serial takes priority when both Uart_choose and Usb_choose are set. The reply is
            // read and the state advanced before sending, so each tick sends the frame chosen from
            // the reply that arrived since the previous tick.
            if (login.Uart_choose)
            {
                Get_updateData();
                Send_Pag();
                // g stays within Maximum, which the header step set to bag, because Get_updateData
                // increments g only while g < bag.
                progressBar1.Value = g;//进度条，指示目前升级到哪
            }
            else if (login.Usb_choose)
            {
                Get_updateData_usb();
            }
           
        }

        /// <summary>
        /// While homepage.received_usb is false the current frame is sent again and error_usb is
        /// set. Send_Pag_usb clears received_usb itself, so the resend repeats each tick until the
        /// flag becomes true.
        /// </summary>
        private void Get_updateData_usb() {//升级读取数据
                if (fig_update == 0 && update_event == 0) return;
                if (!homepage.received_usb)
                {
                Send_Pag_usb();
                num_usb = 0;
                error_usb = 1;
               }
                // While error_usb is nonzero every tick adds one to the shared error_cnt. The
                // sixth count (error_cnt > 5) aborts, clears the state and schedules the UI reset.
                if (error_usb > 0)
                {
                    homepage.para.error_cnt++;
                    if (homepage.para.error_cnt > 5)
                    {
                        homepage.para.error_cnt = 0;
                        fig_update = 0;
                        update_event = 0;
                        resend = false;
                        timer_succe.Enabled = true;
                        label2.Text = "";
                        MessageBox.Show(homepage.GetString("Writefailed"));
                    }
                }
        }
         /// <summary>
         /// Builds a 1029-byte frame for update_event and writes it as a HID report, passing the
         /// 2000-byte buffer whole with its unused tail zero. Layout: byte 0 SOH or EOT, bytes 1-2
         /// block number and its complement, bytes 3-1026 data, bytes 1027-1028 the CRC.
         /// </summary>
         public void Send_Pag_usb(){
            if (fig_update == 0 && update_event == 0) return;
            int checksum, i;
            byte[] buf = new byte[2000];
            int k;
            string temp = size.ToString();
            char[] name = temp.ToCharArray();
            int f = 0;
            // Cleared before sending so Get_updateData_usb treats the frame as unanswered until
            // the flag is set again.
            homepage.received_usb = false;
            switch (update_event)
            {
                case 1:// 开始下载
                    buf[0] = SOH;
                    buf[1] = 0x00;
                    buf[2] = 0xff;
                    buf[3] = 0x00;
                    // Header data starts with 0x00 at byte 3 (an empty name), then the size as
                    // ASCII digits and a space. For size 5000, bytes 4-7 hold '5','0','0','0' and
                    // byte 8 holds 0x20.
                    for (int m = 0; m < name.Length; m++)
                    {
                        buf[4 + m] = (byte)name[m];
                    }
                    buf[4 + name.Length] = 0x20;
                    // The last k is 1022 minus the digit count, so the zero fill ends at index
                    // 1026, just before the CRC.
                    for (k = 1; k <= (1029 - (7 + name.Length)); k++)
                    {
                        buf[4 + name.Length + k] = 0x00;
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    // CRC-16 covers bytes 0-1026 (1027 bytes) and is stored high byte first.
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    report report1 = new report(0x00,buf);
                    homepage.usbHid.Write(report1);     
                    // Block count is size divided by 1024, rounded up: 5000 bytes gives 4 full
                    // blocks with 904 left over, so bag = 5.
                    bag = (int)(size / 1024);
                    remainder = (int)(size % 1024);
                    if (remainder != 0)
                    {
                        bag++;
                    }
                    label2.Text = homepage.GetString("Erasing");
                    progressBar1.Maximum = bag;
                    // The 5-second tick after the header gives the device time to erase before its
                    // reply is read.
                    timer_updata_uart.Interval = 5000;
                    break;
                case 2:// 下发包数
                    timer_updata_uart.Interval = 500;
                    buf[0] = SOH;
                    // Block numbers are truncated to one byte: g_usb 300 sends 44 and its
                    // complement 211.
                    buf[1] = (byte)g_usb;
                    buf[2] = (byte)(~g_usb);
                    for (; f < 1024; f++)
                    {
                        // Block n (1-based) comes from buffer offset (n-1)*1024, so block 1 is
                        // bytes 0-1023.
                        buf[3 + f] = buffer[(g_usb - 1) * 1024 + f];
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    report report2 = new report(0x00, buf);
                    homepage.usbHid.Write(report2);
                    label2.Text = homepage.GetString("Upgrading");
                    break;
                case 3:
                    buf[0] = SOH;
                    buf[1] = (byte)(g_usb);
                    buf[2] = (byte)(~g_usb);
                    // Takes the next 1024 bytes from the running offset j and advances j, so
                    // successive case 3 frames walk through the buffer regardless of the block
                    // number.
                    for (; f < 1024; f++)
                    {
                        buf[3 + f] = buffer[j];
                        j++;
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    report report3 = new report(0x00, buf);
                    homepage.usbHid.Write(report3);
                    break;
                case 4:// 结束
                    buf[0] = EOT;
                    // Only the first byte carries meaning; the rest of the zeroed buffer goes out
                    // with it in the report.
                    report report4 = new report(0x00, buf);
                    homepage.usbHid.Write(report4);
                    break;
                case 5:// 结束会话
                    // An all-zero block numbered 0 (complement 0xff) ends the session. After
                    // sending it the state is cleared, so later ticks stop at the idle guard.
                    buf[0] = SOH;
                    buf[1] = 0x00;
                    buf[2] = 0xff;
                    for (; f < 1024; f++)
                    {
                        buf[3 + f] = 0x00;
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    report report5 = new report(0x00, buf);
                    homepage.usbHid.Write(report5);
                    label2.Text = homepage.GetString("UpgradeComplete");
                    progressBar1.Value = bag;
                    pictureBox2.Visible = true;
                    timer_succe.Enabled = true;
                    fig_update = 0;
                    update_event = 0;
                    homepage.para.update_log = false;
                  break;
                default:
                    fig_update = 0;
                    update_event = 0;
                    break;
            }
        }
        /// <summary>
        /// Reads the reply bytes that have arrived and chooses the next update_event. Only buf[0],
        /// and buf[1] for the closing ACK plus 'C', are inspected.
        /// </summary>
        private void Get_updateData()
        {//升级读取数据
            byte[] buf = new byte[2000];
            // Set by the start button and cleared on completion or a failed port open; while it is
            // false this step does nothing.
            if (homepage.para.update_log)
            {
                if (fig_update == 0 && update_event == 0) return;
                // All pending input is consumed each tick, so stale bytes do not carry over into
                // the next tick's decision.
                this.homepage.m_serialPort.Read(buf, 0, this.homepage.m_serialPort.BytesToRead);
                // Without this reset, one earlier failure would keep counting on every later tick.
                error_uart = 0;// 每拍按本拍的应答判断
                // bag is 0 until the header has been sent, so the first tick after start only
                // selects the header frame.
                if (bag == 0)
                {
                    update_event = 1;
                }
                else if (g < bag)
                {
                    // An ACK for the header or for the previous block advances g so the next block
                    // goes out. error_cnt counts only consecutive failures, so it restarts here.
                    if (buf[0] == ACK)
                    {
                        update_event = 2;
                        resend = false;
                        g++;
                        homepage.para.error_cnt = 0;
                    }
                    else
                    {
                        // g and update_event stay unchanged, so Send_Pag sends the same frame
                        // again; this resends the header if no block has been acknowledged yet.
                        resend = true;
                        error_uart = 1;
                    }
                }
                else
                {// 结束下载
                    // Past the last block, an ACK followed by 'C' asks for the closing empty
                    // header (event 5).
                    if ((buf[0] == ACK) && (buf[1] == C))
                    {
                        update_event = 5;
                        resend = false;
                        homepage.para.error_cnt = 0;

                    }
                    else if ((buf[0] == ACK) && (update_event == 5))
                    {
                        // Event 6 has no case in Send_Pag, so its default branch ends the upgrade.
                        update_event = 6;
                        resend = false;
                        homepage.para.error_cnt = 0;
                    }
                    else if (((update_event == 2) || (update_event == 4)) && (buf[0] == ACK) ||
                         (update_event == 4) && (buf[0] == NAK))// 末包的 NAK 走下面重发，EOT 的 NAK 再发 EOT
                    {
                        // Reached after the last block's ACK, or after an EOT answered by ACK or
                        // NAK. && binds tighter than ||, so a NAK counts only when update_event is
                        // 4. Event 4 makes Send_Pag send EOT again.
                        resend = false;
                        homepage.para.error_cnt = 0;
                        update_event = 4;
                    }
                    else
                    {
                        // Any other reply, such as a NAK to the last data block, leaves the state
                        // unchanged so the same frame is resent.
                        resend = true;
                        error_uart = 1;
                    }
                }
                // 数据包阶段和结束阶段的错误都计数
                if (error_uart > 0)
                {
                    homepage.para.error_cnt++;
                    // The seventh consecutive failed reply (error_cnt > 6) aborts: the state is
                    // cleared, a failure message is shown, and timer_succe resets the UI two
                    // seconds later.
                    if (homepage.para.error_cnt > 6)
                    {
                        homepage.para.error_cnt = 0;
                        fig_update = 0;
                        update_event = 0;
                        resend = false;
                        timer_succe.Enabled = true;
                        label2.Text = "";
                        MessageBox.Show(homepage.GetString("Writefailed"));
                    }
                }
            }
        }
        /// <summary>
        /// Serial counterpart of Send_Pag_usb with the same frame layout. It writes exactly 1029
        /// bytes to the port, or just 1 byte for EOT.
        /// </summary>
        public void Send_Pag()
        {
            if (fig_update == 0 && update_event == 0) return;
            byte[] buf = new byte[2000];
            ulong e;
            int checksum, i;
            uint k;
            int f = 0;
            string temp = size.ToString();
            char[] name = temp.ToCharArray();
            homepage.received_uart = false;
            switch (update_event)
            {
                case 1:// 开始下载
                    buf[0] = SOH;
                    buf[1] = 0x00;
                    buf[2] = 0xff;
                    buf[3] = 0x00;
                    for (int m = 0; m < name.Length; m++)
                    {
                        buf[4 + m] = (byte)name[m];
                    }
                    buf[4 + name.Length] = 0x20;
                    for (k = 1; k <= (1029 - (7 + name.Length)); k++)
                    {
                        buf[4 + name.Length + k] = 0x00;
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    homepage.m_serialPort.Write(buf, 0, 1029);
                    // bag is derived after the header is written, and Get_updateData sees it as
                    // nonzero from the next tick on.
                    bag = (int)(size / 1024);
                    remainder = (int)(size % 1024);
                    if (remainder != 0)
                    {
                        bag++;
                    }
                    label2.Text = homepage.GetString("Erasing");
                    progressBar1.Maximum = bag;
                    timer_updata_uart.Interval = 5000;
                    break;
                case 2:// 下发包数
                    // Between data blocks the tick is 400 ms, so each block has that long to be
                    // acknowledged before its reply is read.
                    timer_updata_uart.Interval = 400;
                    buf[0] = SOH;
                    // g was incremented on the ACK just read, so this sends block g. For a
                    // 5000-byte file, block 5 covers bytes 4096-5119, and the part past 4999 is
                    // whatever buffer holds there.
                    buf[1] = (byte)g;
                    buf[2] = (byte)(~g);
                    for (; f < 1024; f++)
                    {
                        buf[3 + f] = buffer[(g - 1) * 1024 + f];
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    homepage.m_serialPort.Write(buf, 0, 1029);
                    label2.Text = homepage.GetString("Upgrading");
                    break;
                case 3:
                    buf[0] = SOH;
                    buf[1] = (byte)(g);
                    buf[2] = (byte)(~g);
                    for (; f < 1024; f++)
                    {
                        buf[3 + f] = buffer[j];
                        j++;
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    homepage.m_serialPort.Write(buf, 0, 1029);
                    break;
                case 4:// 结束
                    // Only the EOT byte is written. A NAK or a bare ACK in reply keeps
                    // update_event at 4, so EOT repeats until an ACK with 'C' arrives.
                    buf[0] = EOT;
                    homepage.m_serialPort.Write(buf, 0, 1);
                    break;
                case 5:// 结束会话
                    buf[0] = SOH;
                    buf[1] = 0x00;
                    buf[2] = 0xff;
                    for (; f < 1024; f++)
                    {
                        buf[3 + f] = 0x00;
                    }
                    // 计算校验值
                    checksum = homepage.Module_crc_16(buf, 1027);
                    buf[1027] = (byte)(checksum >> 8);
                    buf[1028] = (byte)(checksum & 0xff);
                    homepage.m_serialPort.Write(buf, 0, 1029);
                    label2.Text = homepage.GetString("UpgradeComplete");
                    progressBar1.Value = bag;
                    pictureBox2.Visible = true;
                    timer_succe.Enabled = true;
                    fig_update = 0;
                    update_event = 0;
                    homepage.para.update_log = false;
                    break;
                default:
                    fig_update = 0;
                    update_event = 0;
                    break;
            }
        }

        /// <summary>
        /// Runs once, two seconds after completion or abort. It disables itself, hides the progress
        /// UI and resets the counters; size is kept, so the loaded file can be sent again.
        /// </summary>
        private void timer_succe_Tick(object sender, EventArgs e)
        {
            label2.Text = "";
            label2.Visible = false;
            timer_succe.Enabled = false;
            pictureBox2.Visible = false;
            progressBar1.Visible = false;
            fig_update = 0;
            update_event = 0;
            bag = 0;
            g = 0;
            g_usb = 0;
            j = 0;
            label2.Text = "";
        }

        /// <summary>
        /// Start checks for an open link and a loaded file and resets the counters. It then sets
        /// fig_update and update_event to 1 and update_log to true, so the next timer tick begins
        /// with the header frame.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            homepage.para.hid_tips = false;
            // With no link open, the connection dialog is shown instead and the upgrade is not
            // started.
            if (!login .Uart_Open&& !login.USB_Open&&!login.Network_Open) //先连接控制器
            {
                com com = new com(this.homepage);
                com.ShowDialog();
                return;
            }
            if (size == 0)
            {//升级前先判断是否已经载入文件
                MessageBox.Show(homepage.GetString("FileNotLoaded"));
                return;
            }
            progressBar1.Visible = true;
            progressBar1.Value = 0;
            label2.Visible = true;
            fig_update = 1;
            update_event = 1;
            bag = 0;
            g = 0;
            g_usb = 0;
            j = 0;
            label2.Text = "";
            homepage.para.error_cnt = 0;
            homepage.para.update_log = true;
            // USB_Open is set only when the HID device is present.
            if (login.Usb_choose)
            {
                if (this.homepage.usbHid.CheckDevicePresent())
                {
                    login.USB_Open = true;
                }
            }
            if (login.Uart_choose)
            {
              // The serial upgrade runs at 115200 baud, and the port is reopened only when
              // para.baud records a different rate.
              if (homepage.para.baud != 115200)
                {
                    // The rate changes before the open attempt, but para.baud is updated only on
                    // success. After a failed open, the next start still sees a different rate and
                    // tries again.
                    this.homepage.m_serialPort.BaudRate = 115200;
                    try
                    {
                        if (this.homepage.m_serialPort.IsOpen)//如果串口是打卡的先关闭再打开
                        {
                            this.homepage.m_serialPort.Close();
                            this.homepage.m_serialPort.Open();
                            if (this.homepage.m_serialPort.IsOpen)
                            {
                                login.Uart_Open = true;
                            }
                        }
                        else
                        {
                            this.homepage.m_serialPort.Open();
                            if (this.homepage.m_serialPort.IsOpen)
                            {
                                login.Uart_Open = true;
                            }
                        }
                        homepage.para.baud = this.homepage.m_serialPort.BaudRate;// 打开成功才记下
                    }
                    catch (Exception)
                    {// 打开失败：不开始升级，下次开始再重开
                        // Clearing update_log as well keeps Get_updateData inert until the next
                        // start.
                        fig_update = 0;
                        update_event = 0;
                        homepage.para.update_log = false;
                        MessageBox.Show(homepage.GetString("UARTfailed"));
                    }
                }
             }
           
        }
    }
}
