/*
 * Runs a firmware download to the connected device over the serial port or over USB HID, using the
 * homepage's port, HID device, localized strings and shared settings. button2 reads a chosen file
 * into an in-memory image, and button3 resets the transfer counters and sets fig_update and
 * update_event to 1. From then on, each timer_updata_uart tick first checks the device's reply to
 * the previous frame and then sends the frame chosen by update_event, so one frame is in flight
 * per tick. A probe frame fixes the payload size; then come a header with the file size, numbered
 * data frames, an end-of-transmission byte and an empty closing header. timer_succe clears the
 * display and counters two seconds after a finish or an abort.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using ATS420.Properties;

namespace ATS420
{
    public partial class update_page : Form
    {
        public update_page()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every handler below reads the port, HID device, strings and settings through this
        /// homepage reference.
        /// </summary>
        public update_page(homepage homepage)
        {
            this.homepage = homepage;
            InitializeComponent();
        }
        /// <summary>
        /// Holds the loaded firmware image, and data frames are sliced from it; its 0x400000 bytes
        /// (4,194,304) are the largest file button2 accepts.
        /// </summary>
        private byte[] buffer = new byte[0x400000];
        /// <summary>
        /// A frame is bag_number + 5 bytes (three header bytes, the payload and two CRC bytes), so
        /// at most 1029 bytes, which fits in these 2000-byte buffers.
        /// </summary>
        private byte[] Tx_buffer_usb = new byte[2000];
        private byte[] Tx_buffer = new byte[2000];
        /// <summary>
        /// CrcRequest 0x43 is ASCII 'C'; when it follows an Acknowledge after all data frames, it
        /// triggers the closing header.
        /// </summary>
        public const int StartOfHeader = 1;
        public const int StartOfText = 2;
        public const int EndOfTransmission = 4;
        public const int Acknowledge = 6;
        public const int NegativeAcknowledge = 0x15;
        public const int CAN = 0x18;
        public const int CrcRequest = 0x43;
        private homepage homepage;
        /// <summary>
        /// Byte count of the loaded file; 0 means nothing is loaded, and button3 then refuses to
        /// start.
        /// </summary>
        private long size;
        /// <summary>
        /// While fig_update and update_event are both 0, every transfer method returns at once;
        /// update_event picks the frame to send: 1 header, 2 data frame chunkIndex, 3 data from
        /// cursor j, 4 EOT, 5 closing header, any other value idles.
        /// </summary>
        public int fig_update = 0;
        public int update_event = 0;
        /// <summary>
        /// chunkCount stays 0 until the header is sent, which is how Get_updateData knows the
        /// header is still due; chunkIndex is the 1-based number of the data frame being sent.
        /// </summary>
        public int chunkCount = 0;
        public int chunkIndex = 0;
        public int g_usb = 0;
        /// <summary>
        /// Running read offset into buffer for state 3; button3 and timer_succe_Tick reset it to 0.
        /// </summary>
        private int j = 0;
        private int remainder;
        private int num_Uart;
        public int num_usb;
        public bool resend = false;
        public int error_usb = 0;
        public int error_uart = 0;
        /// <summary>
        /// Payload bytes per frame: 1024 when the device answers the probe, 128 after the probe
        /// fails; read_number becomes true once this is fixed, and until then every send is the
        /// probe.
        /// </summary>
        public int bag_number = 0;
        public bool read_number = false;
        /// <summary>
        /// Leaves the update page: shows the homepage panel again, drops the link and the recorded
        /// setting back to 9600 baud, restarts the homepage worker only when it is idle, and clears
        /// stop_backwork.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            this.homepage.groupBox1.Visible = true;
            this.homepage.groupBox1.Enabled = true;
            this.homepage.m_serialPort.BaudRate = 9600;
            homepage.para.baud = 9600;
            if (!this.homepage.backgroundWorker.IsBusy)
            {
                this.homepage.backgroundWorker.RunWorkerAsync();
            }
            homepage.stop_backwork = false;
            this.Close();
        }

        /// <summary>
        /// Opens the connection dialog modally so a link can be chosen before an upgrade.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            com com = new com(this.homepage);
            com.ShowDialog();
        }

        /// <summary>
        /// Loads the firmware file that button3 will send; size stays 0 unless the read succeeds.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            string str = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path = "";
            openFileDialog.Filter = "*.*|*.*|bin|*.bin";
            openFileDialog.InitialDirectory = str+"user data"; ;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = openFileDialog.FileName.Trim();
                path= path.Replace("\\", "/");
                using (FileStream Fs = new FileStream(path, FileMode.Open, FileAccess.Read))//只读打开，出错也关闭
                {
                    size = Fs.Length;
                    // The check keeps the read within the 4 MB image buffer.
                    if (size > buffer.Length)
                    {
                        size = 0;//文件过大：按未载入处理
                        MessageBox.Show(homepage.GetString("FileLarge"));
                    }
                    else
                    {
                        // Bytes past size are not cleared, and data frames are always a full
                        // bag_number long.
                        Fs.Read(buffer, 0, (int)size);
                        label1.Text = Path.GetFileName(openFileDialog.FileName);
                        MessageBox.Show(homepage.GetString("LoadSuccess"));
                    }
                }
            }
        }

        /// <summary>
        /// imageList holds four button images per language, for button1 to button4, at offsets 0, 4
        /// and 8 for zh-CN, en-US and zh-Hant; any other lang leaves the buttons without images.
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
        /// Reading the reply comes before sending, so the state each send uses is the one this
        /// tick's reply produced.
        /// </summary>
        private void timer_updata_uart_Tick(object sender, EventArgs e)
        {
            if ((this.fig_update == 0) && (this.update_event == 0))
            {
                return;
            }
            // Serial takes precedence when both Uart_choose and Usb_choose are set.
            if (login.Uart_choose)
            {
                this.Get_updateData();
                this.Send_Pag_uart();
                // Progress is counted in frames against the Maximum of chunkCount that the header
                // send sets.
                this.progressBar1.Value = this.chunkIndex;
            }
            else if (login.Usb_choose)
            {
                this.Get_updateData_usb();
                this.Send_Pag_usb();
            }
        }
        /// <summary>
        /// On the USB path this method only counts failures; it never advances update_event.
        /// </summary>
        private void Get_updateData_usb()
        {
            if ((this.fig_update == 0) && (this.update_event == 0))
            {
                return;
            }
         
            // Send_Pag_usb clears received_usb before every write, so a value still false here
            // means no reply since the last frame.
            if (!this.homepage.received_usb)
            {
                this.num_usb = 0;
                this.error_usb = 1;
              
            }
            // update_log is true only from button3 until a finish or an abort, so failures outside
            // an upgrade are not counted.
            if (homepage.para.update_log)
            {
                if (error_usb > 0)
                {
                    homepage.para.error_cnt++;
                    // With error_cnt starting at 0, the sixth failing tick trips this.
                    if (homepage.para.error_cnt > 5)
                    {
                        // An unanswered probe is not an abort: the payload falls back to 128 bytes
                        // and the header is tried next.
                        if (!read_number)
                        {
                            bag_number = 128; read_number = true; homepage.para.error_cnt = 0;
                            return;
                        }

                        // Gives up: both state fields drop to 0 so ticks go idle, and timer_succe
                        // resets the counters two seconds later.
                        homepage.para.error_cnt = 0;

                        fig_update = 0;
                        update_event = 0;
                        resend = false;
                        read_number = false;
                        timer_succe.Enabled = true;
                        label2.Text = "";
                        MessageBox.Show(homepage.GetString("Writefailed"));
                    }
                }

            }
        }

        /// <summary>
        /// Builds the same frames as Send_Pag_uart into Tx_buffer_usb and writes the whole buffer
        /// as one report; the block number comes from g_usb rather than chunkIndex.
        /// </summary>
        public void Send_Pag_usb()
        {
            if ((this.fig_update == 0) && (this.update_event == 0))
            {
                return;
            }
            int crc;
            int k;
            string filesize = this.size.ToString();
            char[] strchar = filesize.ToCharArray();
            int i = 0;
            // Cleared before the write so the next tick can tell whether a reply came in.
            homepage.received_usb = false;
            report reportObj;
            // Probe frame: 0x10 0x80 0x10 0x00 0x04 0x00, then the CRC of those six bytes, high
            // byte first.
            if (!read_number)
            {
                Tx_buffer_usb[0] = 0x10;
                Tx_buffer_usb[1] = 0x80;
                Tx_buffer_usb[2] = 0x10;
                Tx_buffer_usb[3] = 0;
                Tx_buffer_usb[4] = 0x04;
                Tx_buffer_usb[5] = 0;

                crc = homepage.Module_crc_16(Tx_buffer_usb, 6);
                Tx_buffer_usb[6] = (byte)(crc >> 8);
                Tx_buffer_usb[7] = (byte)(crc & 0xff);

                reportObj = new report(0, Tx_buffer_usb);
                this.homepage.usbHid.Write(reportObj);

                return;
            }
            switch (update_event)
            {
                // Header frame: block 0 with complement 255, a zero byte, the file size as decimal
                // ASCII digits and a space, zero padding, and then the CRC over the first
                // bag_number + 3 bytes.
                case StartOfHeader:
                    Tx_buffer_usb[0] = StartOfHeader;
                    Tx_buffer_usb[1] = 0x00;
                    Tx_buffer_usb[2] = 255;
                    Tx_buffer_usb[3] = 0;
                    for (int temp = 0; temp < strchar.Length; temp++)
                    {
                        Tx_buffer_usb[4 + temp] = (byte)strchar[temp];
                    }
                    Tx_buffer_usb[4 + strchar.Length] = 0x20;

                    // For 4 size digits and a bag_number of 1024, k runs 1..1019 and zeros indices
                    // 9..1027; the CRC then overwrites index 1027 and fills 1028.
                    for (k = 1; k <= (bag_number + 6) - (7 + strchar.Length); k++)
                    {
                        Tx_buffer_usb[4 + strchar.Length + k] = 0;
                    }
                    crc = homepage.Module_crc_16(Tx_buffer_usb, bag_number + 3);
                    Tx_buffer_usb[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer_usb[bag_number + 4] = (byte)(crc & 0xff);

                    reportObj = new report(0, Tx_buffer_usb);
                    this.homepage.usbHid.Write(reportObj);
                    // Rounds up: 5000 bytes at 1024 per frame gives 4 remainder 904, so 5 frames.
                    chunkCount = (int)(this.size / bag_number);
                    remainder = (int)(this.size % bag_number);
                    if(remainder!=0)
                    {
                        chunkCount = chunkCount + 1;
                    }
                    this.progressBar1.Maximum = chunkCount;
                    // The longer 5500 ms tick gives the device time to erase before its reply is
                    // read.
                    this.timer_updata_uart.Interval = 5500;
                    this.label2.Text = homepage.GetString("Erasing");
                    break;

                case 2:
                    this.timer_updata_uart.Interval = 100;
                    this.label2.Text = homepage.GetString("Upgrading");
                    Tx_buffer_usb[0] = StartOfHeader;
                    // The cast keeps the low 8 bits: block 1 is 0x01 with complement 0xFE, and
                    // block 256 wraps to 0x00 with 0xFF.
                    Tx_buffer_usb[1] = (byte)this.g_usb;
                    Tx_buffer_usb[2] = (byte)~(g_usb);

                    for (i = 0; i < bag_number; i++)
                    {
                        // Block n takes bytes (n-1)*bag_number onward, so block 1 starts at offset
                        // 0.
                        Tx_buffer_usb[3 + i] = buffer[((this.g_usb - 1) * bag_number) + i];
                    }
                    crc = homepage.Module_crc_16(Tx_buffer_usb, bag_number + 3);
                    Tx_buffer_usb[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer_usb[bag_number + 4] = (byte)(crc & 0xff);
                    reportObj = new report(0, Tx_buffer_usb);
                    this.homepage.usbHid.Write(reportObj);
                    break;

                case 3:
                    Tx_buffer_usb[0] = StartOfHeader;
                    Tx_buffer_usb[1] = (byte)this.g_usb;
                    Tx_buffer_usb[2] = (byte)~(g_usb);

                    for (i = 0; i < bag_number; i++)
                    {
                        // Here the payload follows the j cursor instead, so each send advances it
                        // by bag_number.
                        Tx_buffer_usb[3 + i] = buffer[this.j];
                        this.j++;
                    }
                    crc = homepage.Module_crc_16(Tx_buffer_usb, bag_number + 3);
                    Tx_buffer_usb[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer_usb[bag_number + 4] = (byte)(crc & 0xff);

                    reportObj = new report(0, Tx_buffer_usb);
                    this.homepage.usbHid.Write(reportObj);
                    break;

                // Only the first byte is set; the rest of the buffer still holds the previous
                // frame.
                case 4:
                    Tx_buffer_usb[0] = EndOfTransmission;
                    reportObj = new report(0, Tx_buffer_usb);
                    this.homepage.usbHid.Write(reportObj);
                    break;

                // Closing header: block 0 with an all-zero payload. After it is sent, the state
                // fields go to 0 and update_log goes false, so later ticks do nothing.
                case 5:
                    Tx_buffer_usb[0] = StartOfHeader;
                    Tx_buffer_usb[1] = 0;
                    Tx_buffer_usb[2] = 255;
                    for (i = 0; i < bag_number; i++)
                    {
                        Tx_buffer_usb[3 + i] = 0;
                    }
                    crc = homepage.Module_crc_16(Tx_buffer_usb, bag_number + 3);
                    Tx_buffer_usb[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer_usb[bag_number + 4] = (byte)(crc & 0xff);
                    reportObj = new report(0, Tx_buffer_usb);
                    this.label2.Text = this.homepage.GetString("UpgradeComplete");

                    
                    this.homepage.usbHid.Write(reportObj);
                    
                    this.progressBar1.Value = this.chunkCount;
                    this.pictureBox2.Visible = true;
                    this.timer_succe.Enabled = true;
                    this.fig_update = 0;
                    this.update_event = 0;
                    homepage.para.update_log = false;
                    break;

                // Any unknown state, including 6, stops the transfer.
                default:
                    this.fig_update = 0;
                    this.update_event = 0;
                    break;

            }
        }
        private void Send_Pag_uart()
        {
            int crc;
            int i;
            if (!read_number)
            {
                Tx_buffer[0] = 0x10;
                Tx_buffer[1] = 0x80;
                Tx_buffer[2] = 0x10;
                Tx_buffer[3] = 0;
                Tx_buffer[4] = 0x04;
                Tx_buffer[5] = 0;

                crc = homepage.Module_crc_16(Tx_buffer, 6);
                Tx_buffer[6] = (byte)(crc >> 8);
                Tx_buffer[7] = (byte)(crc & 0xff);

                // Only the 8 probe bytes go out; the device's answer is checked in Get_updateData.
                this.homepage.m_serialPort.Write(Tx_buffer, 0, 8);
                return;
            }
            switch (update_event)
            {
                
                // Same layout as the USB header; the serial write sends exactly bag_number + 5
                // bytes.
                case StartOfHeader:
                    string filesize = this.size.ToString();
                    char[] strchar = filesize.ToCharArray();
                    this.Tx_buffer[0] = StartOfHeader;
                    this.Tx_buffer[1] = 0x00;
                    this.Tx_buffer[2] = 255;
                    this.Tx_buffer[3] = 0;
                    for (int temp = 0; temp < strchar.Length; temp++)
                    {
                        Tx_buffer[4 + temp] = (byte)strchar[temp];
                    }
                    Tx_buffer[4 + strchar.Length] = 0x20;
                    for (int k = 1; k <= (bag_number + 5)- (6 + strchar.Length); k++)
                    {
                        Tx_buffer[4 + strchar.Length + k] = 0;
                    }
                    crc = homepage.Module_crc_16(Tx_buffer, bag_number + 3);
                    Tx_buffer[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer[bag_number + 4] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(Tx_buffer, 0, bag_number + 5);
                    chunkCount = (int)(this.size / bag_number);
                    remainder = (int)(this.size % bag_number);
                    if (remainder != 0)
                    {
                        chunkCount = chunkCount + 1;
                    }
                    this.progressBar1.Maximum = chunkCount;
                    this.timer_updata_uart.Interval = 5500;
                    this.label2.Text = homepage.GetString("Erasing");
                    break;

                case 2:

                    // Data frames then go out every 200 ms, one per accepted reply.
                    this.timer_updata_uart.Interval = 200;
                    this.label2.Text = homepage.GetString("Upgrading");
                    Tx_buffer[0] = StartOfHeader;
                    Tx_buffer[1] = (byte)this.chunkIndex;
                    Tx_buffer[2] = (byte)~(chunkIndex);
                   
                    for (i = 0; i < bag_number; i++)
                    {
                        // Block chunkIndex is taken from offset (chunkIndex-1)*bag_number;
                        // chunkIndex was already incremented by the Acknowledge that chose this
                        // state.
                        Tx_buffer[3 + i] = buffer[((this.chunkIndex - 1) * bag_number) + i];
                    }
                    crc = homepage.Module_crc_16(Tx_buffer, bag_number + 3);
                    Tx_buffer[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer[bag_number + 4] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(Tx_buffer, 0, bag_number + 5);
                    break;

                case 3:
                    Tx_buffer[0] = StartOfHeader;
                    Tx_buffer[1] = (byte)this.chunkIndex;
                    Tx_buffer[2] = (byte)~(chunkIndex);
                   
                    for (i = 0; i < bag_number; i++)
                    {
                        Tx_buffer[3 + i] = buffer[this.j];
                        this.j++;
                    }
                    crc = homepage.Module_crc_16(Tx_buffer, bag_number + 3);
                    Tx_buffer[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer[bag_number + 4] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(Tx_buffer, 0, bag_number + 5);
                    break;

                case 4:
                    Tx_buffer[0] = EndOfTransmission;
                    // EOT is a single byte on the serial line.
                    this.homepage.m_serialPort.Write(Tx_buffer, 0, 1);
                    break;

                // The closing header ends the session; the device is not asked to answer it before
                // the flags clear.
                case 5:
                    Tx_buffer[0] = StartOfHeader;
                    Tx_buffer[1] = 0;
                    Tx_buffer[2] = 255;
                    for (i = 0; i < bag_number; i++)
                    {
                        Tx_buffer[3 + i] = 0;
                    }
                    crc = homepage.Module_crc_16(Tx_buffer, bag_number + 3);
                    Tx_buffer[bag_number + 3] = (byte)(crc >> 8);
                    Tx_buffer[bag_number + 4] = (byte)(crc & 0xff);
                    this.homepage.m_serialPort.Write(Tx_buffer, 0, bag_number + 5);
                    this.label2.Text = homepage.GetString("UpgradeComplete");
                    this.progressBar1.Value = this.chunkCount;
                    this.pictureBox2.Visible = true;
                    this.timer_succe.Enabled = true;
                    // 结束包只发一次：像 USB 一样随即空闲，timer_succe 再复位计数
                    this.fig_update = 0;
                    this.update_event = 0;
                    homepage.para.update_log = false;
                    break;

                default:
                    this.fig_update = 0;
                    this.update_event = 0;
                    break;
            }
        }

        /// <summary>
        /// Reads whatever bytes the port holds and moves update_event on from the device's reply;
        /// this runs only while update_log is true.
        /// </summary>
        private void Get_updateData()
        {
            // This local array shadows the image buffer and is zeroed on every tick, so an empty
            // reply shows as buffer[0] == 0 and counts as a failure.
            byte[] buffer = new byte[2000];
            if (homepage.para.update_log)
            {
                if ((this.fig_update == 0) && (this.update_event == 0))
                {
                    return;
                }
                this.homepage.m_serialPort.Read(buffer, 0, this.homepage.m_serialPort.BytesToRead);
                this.error_uart = 0;//每拍按本拍的应答判断

                // A reply starting 0x10 0x80 0x10 0x00 answers the probe and selects 1024-byte
                // payloads.
                if ((((buffer[0] == 0x10) && (buffer[1] == 0x80)) && (buffer[2] == 0x10)) && (buffer[3] == 0))
                {
                    bag_number = 1024;
                    read_number = true;
                }
                if (read_number)
                {
                    // The header is still due, so state 1 sends it and computes chunkCount.
                    if (chunkCount == 0)
                    {
                        this.update_event = 1;
                    }
                    else if (this.chunkIndex < chunkCount)
                    {
                        // An Acknowledge to the header or to a data frame moves on to the next
                        // block; any other reply keeps the state, so the same frame is sent again.
                        // With chunkCount 3, three Acknowledges bring chunkIndex to 3.
                        if (buffer[0] == Acknowledge)
                        {
                            this.update_event = 2;
                            this.resend = false;
                            this.chunkIndex++;
                            homepage.para.error_cnt = 0;
                        }
                        else
                        {
                            this.resend = true;
                            this.error_uart = 1;
                        }
                    }
                    else if ((buffer[0] == Acknowledge) && (buffer[1] == CrcRequest))
                    {
                        // After every block, Acknowledge plus 'C' requests the closing header.
                        this.update_event = 5;
                        this.resend = false;
                        homepage.para.error_cnt = 0;
                    }
                    else if (((buffer[0] == Acknowledge) && (this.update_event == 5)))
                    {
                        this.update_event = 6;
                        this.resend = false;
                        homepage.para.error_cnt = 0;
                    }
                    else if ((((this.update_event == 2) || (this.update_event == 4)) && (buffer[0] == Acknowledge)) ||
                        ((this.update_event == 4) && (buffer[0] == NegativeAcknowledge)))//末包的 NAK 走下面重发，EOT 的 NAK 再发 EOT
                    {
                        // A plain Acknowledge to the last data frame leads to EOT.
                        this.resend = false;
                        homepage.para.error_cnt = 0;
                        this.update_event = 4;
                    }
                    else
                    {
                        this.resend = true;
                        this.error_uart = 1;
                    }

                }
                else
                {
                    // Probe not answered yet.
                    this.error_uart = 1;
                }

                if (error_uart > 0)
                {
                    homepage.para.error_cnt++;
                    // The seventh failing tick since error_cnt was last cleared trips this; at 200
                    // ms per tick that is about 1.4 s.
                    if (homepage.para.error_cnt > 6)
                    {
                        if (!read_number)
                        {
                            // Probe fallback: 128-byte payloads, and the header is tried next.
                            bag_number = 128; read_number = true; homepage.para.error_cnt = 0;
                            return;
                        }
                        // Aborts as on the USB path: the state is cleared, timer_succe is armed,
                        // and the user is told.
                        homepage.para.error_cnt = 0;
                        fig_update = 0;
                        update_event = 0;
                        resend = false;
                        read_number = false;
                        timer_succe.Enabled = true;
                        label2.Text = "";
                        MessageBox.Show(homepage.GetString("Writefailed"));
                    }
                }
            }
        }

        /// <summary>
        /// Runs once, two seconds after a finish or an abort: it disables itself and clears the
        /// display and all transfer counters, and read_number goes false so the next upgrade probes
        /// again.
        /// </summary>
        private void timer_succe_Tick(object sender, EventArgs e)
        {
            label2.Text = "";
            timer_succe.Enabled = false;
            pictureBox2.Visible = false;
            progressBar1.Visible = false;
            fig_update = 0;
            update_event = 0;
            chunkCount = 0;
            chunkIndex = 0;
            g_usb = 0;
            j = 0;
            read_number = false;
        }

        /// <summary>
        /// Starts an upgrade: it opens the connection dialog when no link is open, refuses when no
        /// file is loaded, and otherwise arms the state machine at update_event 1.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            homepage.para.hid_tips = false;
            this.timer_updata_uart.Interval = 200;
            if (!login.Uart_Open && !login.USB_Open)
            {
                com com = new com(this.homepage);
                com.ShowDialog();
            }
            else if (size == 0)
            {
                MessageBox.Show(homepage.GetString("FileNotLoaded"));
            }
            else
            {
                // Counters and read_number start from zero so the first send is the probe.
                this.progressBar1.Visible = true;
                this.progressBar1.Value = 0;
                this.fig_update = 1;
                this.update_event = 1;
                this.chunkCount = 0;
                this.chunkIndex = 0;
                this.g_usb = 0;
                this.j = 0;
                read_number = false;
                homepage.para.error_cnt = 0;
                homepage.para.update_log = true;

                if (login.USB_Open && this.homepage.usbHid.CheckDevicePresent())
                {
                    login.USB_Open = true;
                }
                // The serial transfer runs at 115200 baud; the port is reopened only when the
                // recorded rate differs.
                if (login.Uart_choose && homepage.para.baud != 115200)
                {
                    this.homepage.m_serialPort.BaudRate = 115200;
                    try
                    {
                        if (this.homepage.m_serialPort.IsOpen)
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
                        homepage.para.baud = this.homepage.m_serialPort.BaudRate;//打开成功才记下
                    }
                    catch (Exception)
                    {//打开失败：不开始升级，下次开始再重开
                        this.fig_update = 0;
                        this.update_event = 0;
                        homepage.para.update_log = false;
                        MessageBox.Show(homepage.GetString("UARTfailed"));
                    }
                }
            }
        }

     
    }
}
