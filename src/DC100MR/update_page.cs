/*
 * Uploads a firmware image to a device using YMODEM-style frames over one of three links held by
 * homepage: a serial port, a USB HID device or a network socket. The user loads a binary into a 4
 * MiB buffer. Start then resets the counters and sets fig_update and update_event to 1. From then
 * on, each tick of timer_updata_uart picks the link from the login flags, checks whether the
 * previous packet was answered and sends the packet update_event selects: a header with the file
 * size, data blocks, EOT, then an empty closing block. This class only clears homepage's
 * received_uart/usb/network flags and reads them as the sign of a reply; too many misses abort the
 * upload. Exit returns the serial link to 19200 baud and hands control back to homepage's
 * background worker.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace DC100MR
{
    public partial class update_page : Form
    {
        /// <summary>
        /// Owning main form. It holds the serial port, the HID device, the socket state, the shared
        /// para settings and the reply flags that every upload path reads. Only the one-argument
        /// constructor sets it.
        /// </summary>
        private homepage homepage;

        /// <summary>
        /// Standard XMODEM/YMODEM control byte values. Packets here are framed with SOH, and EOT is
        /// sent alone to mark the end of data.
        /// </summary>
        public const int SOH = 0x01;
        public const int STX = 0x02;
        public const int EOT = 0x04;
        public const int ACK = 0x06;
        public const int NAK = 0x15;
        public const int CAN = 0x18;
        public const int C = 0x43;

        /// <summary>
        /// Loaded file image, 4096*1024 = 4,194,304 bytes; larger files are refused. The final data
        /// block still takes a full block, so bytes past size come from whatever the buffer holds
        /// there: zeros, unless a larger file was loaded earlier.
        /// </summary>
        byte[] buffer = new byte[4096 * 1024];//存储BIN文件的数据
        /// <summary>
        /// Byte count of the loaded file. A value of 0 means nothing is loaded, which Start checks.
        /// It is sent as decimal ASCII in the header packet and used to derive bag.
        /// </summary>
        long size = 0;//BIN文件的大小


        /// <summary>
        /// Total number of data blocks: size divided by the block size, rounded up. It also becomes
        /// the progress bar maximum.
        /// </summary>
        public int bag = 0;



        /// <summary>
        /// Serial block number written into bytes 1 and 2 of each serial data frame and shown as
        /// progress. This class only ever resets it to 0.
        /// </summary>
        public int g = 0;
        /// <summary>
        /// Read offset into buffer. Each serial frame and each case-3 USB/network frame advances it
        /// by one block, and a serial resend first steps it back by 1024.
        /// </summary>
        int j = 0;
        /// <summary>
        /// Leftover bytes of the last partial block; used only to round bag up.
        /// </summary>
        int remainder = 0;
        int num_Uart = 0;

        /// <summary>
        /// When fig_update and update_event are both 0, every tick handler and Send method returns
        /// at once. update_event picks the packet: 1 header, 2 first data block, 3 later data
        /// block, 4 EOT, 5 closing block; any other value stops the upload. This class sets them
        /// only to 1 at Start and back to 0.
        /// </summary>
        public int fig_update = 0;
        public int update_event = 0;

        /// <summary>
        /// Set when a serial tick found no reply, so the next serial case-2 send repeats the
        /// previous block instead of reading a new one. It is cleared on abort.
        /// </summary>
        public bool resend = false;

        /// <summary>
        /// USB/network block number, counted from 1 for the first-block packet. This class only
        /// resets it.
        /// </summary>
        public int g_usb = 0;
        public int num_usb = 0;
        /// <summary>
        /// Per-link failure flags. A set flag makes the tick add one to homepage.para.error_cnt.
        /// </summary>
        public int error_usb = 0;
        public int error_uart = 0;
        public int error_network = 0;

        /// <summary>
        /// Leaves homepage unset, although the Load and button handlers all go through homepage.
        /// </summary>
        public update_page()
        {//被程序调用的 构造函数
            InitializeComponent();
        }

        public update_page(homepage homepage)
        {//被自己调用的构造函数
            this.homepage = homepage;
            InitializeComponent();
        }

        /// <summary>
        /// Exit: shows and enables homepage's group box again and sets both the port and para.baud
        /// back to 19200. It then restarts homepage's background worker unless it is still running,
        /// clears stop_backwork and closes the form.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {//退出
            this.homepage.groupBox1.Visible = true;
            this.homepage.groupBox1.Enabled = true;
            // The port rate and the recorded para.baud change together, so Start's 115200 check
            // sees next time that the port needs switching again.
            this.homepage.m_serialPort.BaudRate = 19200;
            homepage.para.baud = 19200;
            // BackgroundWorker.RunWorkerAsync throws if the worker is already busy, hence the
            // IsBusy check.
            if (!this.homepage.backgroundWorker.IsBusy)
                this.homepage.backgroundWorker.RunWorkerAsync();
            homepage.stop_backwork = false;
            Close();
        }

        /// <summary>
        /// Port button: opens the modal link-settings dialog built on homepage. Its result is not
        /// read here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {//端口
            com com = new com(this.homepage);
            com.ShowDialog();
        }

        /// <summary>
        /// Load file: the dialog starts in the "user data" folder under the application base
        /// directory. The whole file is read into buffer in one call. If the file is longer than
        /// buffer, size is set to 0 so Start refuses to run; for example, a 5,000,000-byte file
        /// exceeds 4,194,304 and is rejected.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {//载入文件
            string seting_patch = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string fname = "";
            openFileDialog.Filter = "*.*|*.*|bin|*.bin"; //设置文件类型
            openFileDialog.InitialDirectory = seting_patch + "user data";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fname = openFileDialog.FileName.Trim();
                fname = fname.Replace("\\", "/");
                using (FileStream fs = new FileStream(fname, FileMode.Open, FileAccess.Read))//只读打开文件，出错也关闭
                {
                    size = fs.Length;//BIN文件的大小
                    if (size > buffer.Length)//文件超过缓冲区大小
                    {
                        size = 0;
                        MessageBox.Show(homepage.GetString("FileLarge"));
                    }
                    else
                    {
                        // The cast to int cannot overflow, because size is at most buffer.Length
                        // on this branch.
                        fs.Read(buffer, 0, (int)size);//读取BIN文件进内存
                        label1.Text = Path.GetFileName(openFileDialog.FileName);//将文件名显示再文件下
                        MessageBox.Show(homepage.GetString("LoadSuccess"));
                    }
                }
            }
        }



        /// <summary>
        /// Sets the localised title and labels, then picks the button images by homepage.lang.
        /// Images 0-3 go with zh-CN, 4-7 with en-US and 8-11 with zh-Hant, each group in the order
        /// port, load file, upgrade, exit, as the imageList keys show. Any other language leaves
        /// the buttons without images.
        /// </summary>
        private void update_page_Load(object sender, EventArgs e)
        {
            this.Text = homepage.GetString("FirmwareUpdate");
            label1.Text = homepage.GetString("Nothing");
            label2.Text = "";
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

        /// <summary>
        /// Upload heartbeat. On serial, each tick first checks the reply to the previous frame,
        /// then sends the next or repeated frame and updates progress from g. USB and network ticks
        /// go through their Get methods, which send only when the reply flag is false. The first
        /// matching login flag wins: serial, then USB, then network.
        /// </summary>
        private void timer_updata_uart_Tick(object sender, EventArgs e)
        {//升级定时器
            if (fig_update == 0 && update_event == 0) return;
            if (login.Uart_choose)
            {
                Get_updateData();
                Send_Pag();
                progressBar1.Value = g;
            }
            else if (login.Usb_choose)
            {
                Get_updateData_usb();
            }
            else if (login.Network_choose)
            {
                Get_updateData_network();
            }
        }

        /// <summary>
        /// Network path: when homepage.received_network is false, the packet for the current
        /// update_event is sent and a failure is recorded. Once error_cnt passes 5, the upload is
        /// abandoned, timer_succe is started for cleanup and a write-failed message is shown.
        /// </summary>
        private void Get_updateData_network()
        {
            if (fig_update == 0 && update_event == 0) return;
            if (!this.homepage.received_network)
            {
                Send_Pag_network();
                num_usb = 0;
                error_network = 1;
            }
            if (error_network > 0)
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
        /// Builds one 133-byte frame for the socket: SOH, block number, its ones' complement, 128
        /// payload bytes, then the CRC-16 from homepage.Module_crc_16 with length 131, stored high
        /// byte first at 131 and 132. received_network is cleared before sending, so a later tick
        /// can tell whether a reply came.
        /// </summary>
        public void Send_Pag_network()
        {
            if (fig_update == 0 && update_event == 0) return;

            int crc;
            int i;
            byte[] SendPack = new byte[500];
            int c;
            char[] ch = size.ToString().ToCharArray();
            int m = 0;

            homepage.received_network = false;
            switch (update_event)
            {
                // Header block 0 (number 0, complement 255): byte 3 is a zero where a file name
                // would be, followed by size in decimal ASCII and a space. For size 300,
                // '3','0','0' go to bytes 4-6 and the space to byte 7. bag = 300/128 = 2 with
                // remainder 44, rounded up to 3. The 2000 ms interval gives the device time before
                // the next tick.
                case 1: //准备包
                    SendPack[0] = SOH;
                    SendPack[1] = 0;
                    SendPack[2] = 255;
                    SendPack[3] = 0; //后续为0
                    for (i = 0; i < ch.Length; i++)//存入文件长度
                    {
                        SendPack[4 + i] = (byte)ch[i];
                    }
                    SendPack[4 + ch.Length] = 0x20;
                    // Zero fill ends at index 131 whatever the digit count (4 + len + 127 - len =
                    // 131); the CRC then overwrites bytes 131 and 132.
                    for (c = 1; c <= 134 - 7 - ch.Length; c++)
                    {
                        SendPack[4 + ch.Length + c] = 0;
                    }
                    crc = homepage.Module_crc_16(SendPack, 131);
                    SendPack[131] = (byte)(crc >> 8);
                    SendPack[132] = (byte)(crc & 0xff);
                    homepage.Send(homepage.state.workSocket, SendPack, 133);

                    bag = (int)(size / 128);
                    remainder = (int)(size % 128);
                    if (remainder != 0)
                    {
                        bag += 1;
                    }
                    progressBar1.Maximum = bag;
                    timer_updata_uart.Interval = 2000;
                    label2.Text = homepage.GetString("Erasing");
                    break;
                // First data block: the address comes from g_usb counting from 1, so g_usb = 1
                // reads buffer[0..127]. g_usb must be at least 1 here, or the index goes negative.
                // The interval drops to 500 ms for data.
                case 2: //首包
                    timer_updata_uart.Interval = 500;
                    label2.Text = homepage.GetString("Upgrading");
                    SendPack[0] = SOH;
                    // The byte cast keeps the low 8 bits, so block numbers wrap: g_usb = 257 sends
                    // 0x01 and 0xFE.
                    SendPack[1] = (byte)g_usb;
                    SendPack[2] = (byte)(~g_usb);
                    for (; m < 128; m++)
                    {
                        SendPack[3 + m] = buffer[(g_usb - 1) * 128 + m];
                    }
                    crc = homepage.Module_crc_16(SendPack, 131); //计算crc，并将crc放在131，132
                    SendPack[131] = (byte)(crc >> 8);
                    SendPack[132] = (byte)(crc & 0xff);
                    homepage.Send(homepage.state.workSocket, SendPack, 133);

                    break;
                // Later blocks read at j and advance it by 128, so j must already point at the
                // block that matches g_usb; case 2 does not move j.
                case 3: //数据包
                    SendPack[0] = SOH;
                    SendPack[1] = (byte)g_usb;
                    SendPack[2] = (byte)(~g_usb);
                    for (; m < 128; m++)
                    {
                        SendPack[3 + m] = buffer[j];
                        j++;
                    }
                    crc = homepage.Module_crc_16(SendPack, 131);
                    SendPack[131] = (byte)(crc >> 8);
                    SendPack[132] = (byte)(crc & 0xff);
                    homepage.Send(homepage.state.workSocket, SendPack, 133);
                    break;
                case 4: //EOT
                    SendPack[0] = EOT;
                    homepage.Send(homepage.state.workSocket, SendPack, 1);
                    break;
                // An all-zero block 0 closes the session. The method then fills the progress bar,
                // shows the success picture, starts timer_succe to clear the display after 2000 ms
                // and returns to idle.
                case 5: //结束包
                    SendPack[0] = SOH;
                    SendPack[1] = 0;
                    SendPack[2] = 255;
                    for (; m < 128; m++)
                    {
                        SendPack[3 + m] = 0;
                    }
                    crc = homepage.Module_crc_16(SendPack, 131); //计算crc，并将crc放在131，132
                    SendPack[131] = (byte)(crc >> 8);
                    SendPack[132] = (byte)(crc & 0xff);
                    homepage.Send(homepage.state.workSocket, SendPack, 133);
                    progressBar1.Value = bag;
                    pictureBox2.Visible = true;
                    timer_succe.Enabled = true;
                    fig_update = 0;
                    update_event = 0;
                    homepage.para.update_log = false;
                    label2.Text = "";
                    break;
                default:
                    fig_update = 0;
                    update_event = 0;
                    break;
            }
        }



        /// <summary>
        /// Same send-and-count rule as the network path, applied to homepage.received_usb and
        /// error_usb.
        /// </summary>
        private void Get_updateData_usb()
        {
            if (fig_update == 0 && update_event == 0) return;
            if (!this.homepage.received_usb)
            {
                Send_Pag_usb();
                num_usb = 0;
                error_usb = 1;
            }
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
        /// USB HID version of the framing with 1024-byte payloads: SOH, number and complement, data
        /// at 3..1026, CRC at 1027 (high byte) and 1028 (low byte). Each write wraps the whole
        /// 2000-byte array in a report built with 0, so bytes past 1028 are zero.
        /// </summary>
        public void Send_Pag_usb()
        {
            if (fig_update == 0 && update_event == 0) return;

            int crc;
            int i;
            byte[] SendPack = new byte[2000];
            int c;
            char[] ch = size.ToString().ToCharArray();
            int m = 0;

            homepage.received_usb = false;
            switch (update_event)
            {
                case 1: //准备包
                    SendPack[0] = SOH;
                    SendPack[1] = 0;
                    SendPack[2] = 255;
                    SendPack[3] = 0; //后续为0
                    for (i = 0; i < ch.Length; i++)//存入文件长度
                    {
                        SendPack[4 + i] = (byte)ch[i];
                    }
                    SendPack[4 + ch.Length] = 0x20;
                    // The fill ends at index 1027 for any digit count (4 + len + 1023 - len), and
                    // the CRC overwrites it.
                    for (c = 1; c <= 1030 - 7 - ch.Length; c++)
                    {
                        SendPack[4 + ch.Length + c] = 0;
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027);
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    homepage.usbHid.Write(new report(0, SendPack));

                    // Example: size 5000 gives 5000/1024 = 4 with remainder 904, so bag = 5.
                    bag = (int)(size / 1024);
                    remainder = (int)(size % 1024);
                    if (remainder != 0)
                    {
                        bag += 1;
                    }
                    progressBar1.Maximum = bag;
                    timer_updata_uart.Interval = 2000;
                    label2.Text = homepage.GetString("Erasing");
                    break;
                case 2: //首包
                    timer_updata_uart.Interval = 500;
                    label2.Text = homepage.GetString("Upgrading");
                    SendPack[0] = SOH;
                    SendPack[1] = (byte)g_usb;
                    SendPack[2] = (byte)(~g_usb);
                    for (; m < 1024; m++)
                    {
                        // As on the network path, g_usb counts from 1: g_usb = 2 reads
                        // buffer[1024..2047].
                        SendPack[3 + m] = buffer[(g_usb - 1) * 1024 + m];
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027); //计算crc，并将crc放在1027，1028
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    homepage.usbHid.Write(new report(0, SendPack));

                    break;
                case 3: //数据包
                    SendPack[0] = SOH;
                    SendPack[1] = (byte)g_usb;
                    SendPack[2] = (byte)(~g_usb);
                    for (; m < 1024; m++)
                    {
                        SendPack[3 + m] = buffer[j];
                        j++;
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027);
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    homepage.usbHid.Write(new report(0, SendPack));
                    break;
                case 4: //EOT
                    SendPack[0] = EOT;
                    homepage.usbHid.Write(new report(0, SendPack));
                    break;
                case 5: //结束包
                    SendPack[0] = SOH;
                    SendPack[1] = 0;
                    SendPack[2] = 255;
                    for (; m < 1024; m++)
                    {
                        SendPack[3 + m] = 0;
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027); //计算crc，并将crc放在1027，1028
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    homepage.usbHid.Write(new report(0, SendPack));
                    progressBar1.Value = bag;
                    pictureBox2.Visible = true;
                    timer_succe.Enabled = true;
                    fig_update = 0;
                    update_event = 0;
                    homepage.para.update_log = false;
                    label2.Text = "";
                    break;
                default:
                    fig_update = 0;
                    update_event = 0;
                    break;
            }
        }



        /// <summary>
        /// Checks the serial reply to the previous frame before Send_Pag writes the next one. With
        /// no reply, resend makes the next first-block send repeat the same data, and error_cnt
        /// grows. This class resets error_cnt only at Start and on abort, so the sixth counted miss
        /// ends the upload with cleanup and a message.
        /// </summary>
        private void Get_updateData()
        {
            if (fig_update == 0 && update_event == 0) return;
            error_uart = 0;//每拍按本拍的应答判断
            // The receive handler is called directly with null arguments, so a waiting reply is
            // parsed synchronously inside this tick, on the UI thread.
            if (this.homepage.m_serialPort.BytesToRead > 0) this.homepage.m_serialPort_DataReceived(null, null);//读取串口应答
            if (!this.homepage.received_uart) { num_usb = 0; error_uart = 1; resend = true; }//没有应答：重发同一包
            if (error_uart > 0)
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
        /// Serial sender. Each data frame is 1029 bytes: SOH, g, ~g, 1024 bytes from buffer at j,
        /// then the CRC-16 high and low bytes at 1027 and 1028, written in one SerialPort.Write.
        /// received_uart is cleared first, so the next tick judges only the reply to this frame.
        /// </summary>
        private void Send_Pag()
        {
            if (fig_update == 0 && update_event == 0) return;
            byte[] SendPack = new byte[2000];
            int crc;
            int i;
            uint c;
            int m = 0;
            char[] ch = size.ToString().ToCharArray();

            homepage.received_uart = false;
            switch (update_event)
            {
                case 1: //准备包
                    SendPack[0] = SOH;
                    SendPack[1] = 0;
                    SendPack[2] = 255;
                    SendPack[3] = 0; //后续为0
                    for (i = 0; i < ch.Length; i++)//存入文件长度
                    {
                        SendPack[4 + i] = (byte)ch[i];
                    }
                    SendPack[4 + ch.Length] = 0x20;
                    // The loop stops at index 1027 for any digit count (4 + len + 1023 - len),
                    // which the CRC then overwrites.
                    for (c = 1; c <= 1029 - 6 - ch.Length; c++)
                    {
                        SendPack[4 + ch.Length + c] = 0;
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027);
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(SendPack, 0, 1029);
                    // bag counts 1024-byte blocks, matching what cases 2 and 3 send.
                    bag = (int)(size / 1024);
                    remainder = (int)(size % 1024);
                    if (remainder != 0)
                    {
                        bag += 1;
                    }
                    progressBar1.Maximum = bag;
                    timer_updata_uart.Interval = 2000;
                    label2.Text = homepage.GetString("Erasing");
                    break;
                case 2: //首包
                    timer_updata_uart.Interval = 500;
                    label2.Text = homepage.GetString("Upgrading");
                    // A resend rewinds j by one block and reads those 1024 bytes again under the
                    // same g. For example, j = 3072 before the rewind resends buffer[2048..3071].
                    if (!resend)
                    {
                        // g is the serial block number (counted up by the ACK in the reply) and j
                        // the byte offset into buffer. Each data block moves j forward by 1024.
                        SendPack[0] = SOH;
                        SendPack[1] = (byte)(g);
                        SendPack[2] = (byte)(~g);
                        for (; m < 1024; m++)
                        {
                            SendPack[3 + m] = buffer[j];
                            j++;
                        }
                        crc = homepage.Module_crc_16(SendPack, 1027);
                        SendPack[1027] = (byte)(crc >> 8);
                        SendPack[1028] = (byte)(crc & 0xff);
                        this.homepage.m_serialPort.Write(SendPack, 0, 1029);
                    }
                    else//重发
                    {
                        j = j - 1024;
                        SendPack[0] = SOH;
                        SendPack[1] = (byte)(g);
                        SendPack[2] = (byte)(~g);
                        for (; m < 1024; m++)
                        {
                            SendPack[3 + m] = buffer[j];
                            j++;
                        }
                        crc = homepage.Module_crc_16(SendPack, 1027);
                        SendPack[1027] = (byte)(crc >> 8);
                        SendPack[1028] = (byte)(crc & 0xff);
                        this.homepage.m_serialPort.Write(SendPack, 0, 1029);
                    }
                    break;
                // Same frame as case 2 but without resend handling; j keeps advancing.
                case 3: //数据包
                    SendPack[0] = SOH;
                    SendPack[1] = (byte)(g);
                    SendPack[2] = (byte)(~g);
                    for (; m < 1024; m++)
                    {
                        SendPack[3 + m] = buffer[j];
                        j++;
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027);
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(SendPack, 0, 1029);
                    break;
                case 4: //EOT
                    SendPack[0] = EOT;
                    this.homepage.m_serialPort.Write(SendPack, 0, 1);
                    break;
                case 5: //结束包
                    SendPack[0] = SOH;
                    SendPack[1] = 0;
                    SendPack[2] = 255;
                    for (; m < 1024; m++)
                    {
                        SendPack[3 + m] = 0;
                    }
                    crc = homepage.Module_crc_16(SendPack, 1027);
                    SendPack[1027] = (byte)(crc >> 8);
                    SendPack[1028] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(SendPack, 0, 1029);
                    // Progress is set to bag, the maximum, before the success picture shows.
                    progressBar1.Value = bag;
                    pictureBox2.Visible = true;
                    timer_succe.Enabled = true;
                    // 结束包只发一次：清标志，下一拍即返回
                    fig_update = 0;
                    update_event = 0;
                    homepage.para.update_log = false;
                    label2.Text = "";
                    break;
                default:
                    fig_update = 0;
                    update_event = 0;
                    break;
            }
        }

        /// <summary>
        /// Runs once: it disables itself, hides the success picture and progress bar, and resets
        /// the counters so the next Start begins at block 0 and offset 0. It is started both after
        /// the closing packet and after an abort.
        /// </summary>
        private void timer_succe_Tick(object sender, EventArgs e)
        {//烧录成功定时器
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
        /// Start: while the chosen link is closed it opens the link dialog instead, and with no
        /// file loaded it refuses. Otherwise it resets counters and reply flags, sets both state
        /// variables to 1 so the next tick sends the header, and moves a serial port to 115200
        /// baud.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {//开始升级
            homepage.para.hid_tips = false;
            // && binds tighter than ||, so this reads as three pairs: serial chosen but closed,
            // USB chosen but closed, or network chosen but closed.
            if (login.Uart_Open == false && login.Uart_choose == true || login.USB_Open == false && login.Usb_choose == true
                || login.Network_Open == false && login.Network_choose == true)
            {
                com com = new com(this.homepage);
                com.ShowDialog();
                return;
            }
            else if (size == 0)//未载入文件
            {
                MessageBox.Show(homepage.GetString("FileNotLoaded"));
                return;
            }
            else
            {
                progressBar1.Visible = true;
                progressBar1.Value = 0;
                fig_update = 1;
                update_event = 1;
                bag = 0;
                g = 0;
                g_usb = 0;
                j = 0;
                label2.Text = "";
                // error_cnt is the miss counter shared by all three paths; resetting it gives each
                // upload a fresh limit.
                homepage.para.error_cnt = 0;
                // With the reply flags false, the first USB or network tick sends the header. On
                // serial, Get_updateData runs before Send_Pag, so the first tick also counts one
                // miss.
                this.homepage.received_usb = false;
                this.homepage.received_uart = false;
                this.homepage.received_network = false;
                homepage.para.update_log = true;

                if (login.Usb_choose)
                {
                    // USB_Open is set true here only when the device is found; a missing device
                    // leaves it as it was.
                    if (this.homepage.usbHid.CheckDevicePresent())
                    {
                        login.USB_Open = true;
                    }
                }

                if (login.Uart_choose)
                {
                    // 升级用 115200：串口以新波特率打开后才记下，打开失败时下次开始再重开
                    if (homepage.para.baud != 115200)
                    {
                        // The new rate is set before the reopen so that Open uses 115200.
                        this.homepage.m_serialPort.BaudRate = 115200;
                        try
                        {
                            // The port is closed and reopened, or opened if it was closed, and
                            // only marked open once IsOpen confirms it.
                            if (this.homepage.m_serialPort.IsOpen)
                            {
                                this.homepage.m_serialPort.Close();
                                this.homepage.m_serialPort.Open();
                                if (this.homepage.m_serialPort.IsOpen) { login.Uart_Open = true; }
                            }
                            else
                            {
                                this.homepage.m_serialPort.Open();
                                if (this.homepage.m_serialPort.IsOpen) { login.Uart_Open = true; }
                            }
                            homepage.para.baud = this.homepage.m_serialPort.BaudRate;
                        }
                        catch (Exception)
                        {//打开失败：不开始升级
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
}
