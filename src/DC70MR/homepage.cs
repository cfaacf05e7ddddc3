/*
 * Main MDI window that owns the shared device state and runs one polling loop over USB HID, a
 * serial port or a TCP socket. Every cnt1ms the background worker completes on the UI thread. That
 * handler first judges the reply to the previous request (receive_*) and then sends the next one
 * (send_*), so requests and replies alternate once per cycle. While flag_config is set, a
 * single-device session driven by para walks rows of addr_num. Otherwise the stations flagged in
 * variable.index are polled round-robin through store. Replies arrive through the HID event, the
 * serial buffer or the socket callback, and update para or store.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Resources;
using System.Net;
using System.Net.Sockets;
using System.Text;


namespace DC70MR
{
    public partial class homepage : Form
    {
        #region Parameter or class
        /// <summary>
        /// Model names shown on the station windows, indexed by form_class - 1, so form_class must
        /// be 1 or 2.
        /// </summary>
        public static string[] str_formclass = { "DC70MR","DC72MR" };
        /// <summary>
        /// Register count that replaces the count byte of addr_num row 0 when the session model is
        /// not form_class 1. This applies in read (cmd 1) and block write (cmd 2) requests over USB
        /// and serial.
        /// </summary>
        public static int config_number = 125;
        private config _config;
        private update_page update_Page;
        /// <summary>
        /// Culture name chosen in the constructor from the language entry of config.con. It stays
        /// null when that entry is not 0, 1 or 2.
        /// </summary>
        public static string lang;
        /// <summary>
        /// PWA and PWB take the text after the last '=' of the third and fourth config.con entries.
        /// The constructor reads them by position, not by key.
        /// </summary>
        public static string PWA;
        public static string PWB;
        public static string PWC;
        /// <summary>
        /// Milliseconds the background worker sleeps in each cycle, and the interval timer t gets
        /// at creation. Raising it later, as the network logo upload does, slows every later worker
        /// cycle, while t keeps its original interval.
        /// </summary>
        public static int cnt1ms;
        /// <summary>
        /// Each received_* flag is set by its transport's reply handler when a usable reply
        /// arrives. receive_* treats false as a missed reply. USB and network clear their flag
        /// right before each request, so it only reflects the latest request.
        /// </summary>
        public bool received_usb;
        public bool received_uart;
        public bool received_network;
        /// <summary>
        /// Access level. 0 blocks add, delete, change, config and save. Correction needs at least 2
        /// and only opens its page at exactly 2.
        /// </summary>
        public static int admin_en;
        /// <summary>
        /// Non-zero while a single-device session driven by para runs. send_* sets it when
        /// para.event_message arrives; replies clear it when the last row is done, and failures
        /// clear it as well. Zero means the stations in variable.index are polled instead.
        /// </summary>
        private int flag_config;
        /// <summary>
        /// Reconnect timer. Every cnt1ms its Elapsed handler Execute runs on a pool thread and
        /// retries StartClient while the network link is down.
        /// </summary>
        private static System.Timers.Timer t;
        /// <summary>
        /// 0 simplified Chinese, 1 English, 2 traditional Chinese. It is only used to write the
        /// language entry of a newly created config.con.
        /// </summary>
        private int language = 0;
        /// <summary>
        /// Points at the last HID report's array for usb_DataReceived. It is reassigned to each new
        /// report, not filled by copying.
        /// </summary>
        private byte[] Rx_Buffer = new byte[2000];
        private byte[] Tx_buffer = new byte[2000];
        /// <summary>
        /// Serial receive buffer used by receive_uart, which reads everything the port has buffered
        /// into it at each cycle.
        /// </summary>
        private byte[] Rx_Buffer_uart = new byte[500];
        /// <summary>
        /// Failure flag shared by the reply handlers and receive_*. A handler clears it when a
        /// reply arrives, and sets it for a short, malformed, wrong-CRC or wrong-model reply.
        /// receive_* counts the cycles in which it is set.
        /// </summary>
        private int error = 0;
        /// <summary>
        /// Request table for the single-device session. Row para.index + para.index_cnt supplies
        /// the four bytes after the function code. The send code uses column 3 as the register
        /// count, doubling it for the data byte count.
        /// </summary>
        private byte[,] addr_num = new byte[,]
        {
            { 64, 0, 0, 125 }, { 65, 0, 0, 125 }, { 23, 0, 0, 22 }, { 66, 0, 0, 4 }, { 67, 0, 0, 22 },
            { 68, 0, 0, 9 }, { 69, 0, 0, 9 }, { 70, 0, 0, 30 }, { 71, 0, 0, 30 }, { 76, 0, 0, 30 },
            { 72, 0, 0, 30 }, { 73, 0, 0, 30 }, { 75, 0, 0, 1 }, { 80, 0, 0, 4 }, { 94, 0, 0, 4 },
            { 24, 0, 0, 40 }, { 93, 0, 0, 1 }, { 79, 160, 0, 2 }, { 79, 176, 0, 2 }
        };
        /// <summary>
        /// First five bytes of every network request. The sixth byte, the length of what follows,
        /// is set per frame: for example 6 for a read, which is the address, the function and four
        /// bytes.
        /// </summary>
        private byte[] header_address = new byte[] { 0, 1, 0, 0, 0 };
        /// <summary>
        /// Its first two bytes open the address field of logo write frames on every transport.
        /// </summary>
        private byte[] logo_addr = new byte[] { 240, 0, 0, 0 };
        /// <summary>
        /// Handshake read sent while para.conect or a station's conect is false. The ID and version
        /// in its reply decide whether the link counts as connected.
        /// </summary>
        private byte[] addr_num_conect = new byte[] { 16, 63, 0, 12 };
        private byte[,] addr_num_history = new byte[,]
        {
            { 0, 0, 0, 39 }, { 16, 129, 0, 39 }, { 16, 168, 0, 39 }, { 16, 207, 0, 39 }, { 16, 246, 0, 39 },
            { 17, 29, 0, 39 }, { 17, 68, 0, 39 }, { 17, 107, 0, 39 }, { 17, 146, 0, 39 }, { 17, 185, 0, 39 },
            { 17, 224, 0, 39 }, { 18, 7, 0, 39 }, { 18, 46, 0, 39 }, { 18, 85, 0, 39 }
        };
        /// <summary>
        /// Network reply buffer. Each reply points it at state.receive_buffer instead of copying
        /// into it.
        /// </summary>
        private byte[] Rx_Buffer_netWork = new byte[512];
        private byte[] Tx_buffer_netWork = new byte[512];
        #endregion
        /// <summary>
        /// Allocates the shared tables and picks the interface language from config.con, creating
        /// that file from the UI culture on first run. It then starts the USB events, the socket,
        /// the polling worker and the reconnect timer in that order, so the first worker cycle
        /// finds everything in place.
        /// </summary>
        public homepage()
        {
            InitializeComponent();
            //以下设置减小闪烁，启用双缓冲
            SetStyle(ControlStyles.UserPaint, true); // 激活双缓冲
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景
            SetStyle(ControlStyles.DoubleBuffer, true); // 双缓冲
            #region 初始化变量
            // config.my_table and config.my_table_olddata are indexed with the same i, so the
            // second needs at least the length of the first. Every one of the 20 pages per table
            // gets a 100 by 500 cell grid.
            for (int i = 0; i < config.my_table.Length; i++)
            {
                config.my_table[i].my_pages = new variable.class_page[20];
                config.my_table[i].page_name = new string[20];
                config.my_table[i].cells_date = new string[10000];
                config.my_table[i].network_date = new string[1000];
                for (int j = 0; j < config.my_table[i].my_pages.Length; j++)
                {
                    config.my_table[i].my_pages[j].col_nums = new int[100];
                    config.my_table[i].my_pages[j].cells = new string[100, 500];
                }

                config.my_table_olddata[i].my_pages = new variable.class_page[20];
                config.my_table_olddata[i].page_name = new string[20];
                config.my_table_olddata[i].cells_date = new string[10000];
                config.my_table_olddata[i].network_date = new string[1000];
                for (int j = 0; j < config.my_table_olddata[i].my_pages.Length; j++)
                {
                    config.my_table_olddata[i].my_pages[j].col_nums = new int[100];
                    config.my_table_olddata[i].my_pages[j].cells = new string[100, 500];
                }
            }

            // While para.update_log is false, every reply handler skips its firmware-update branch
            // and parses device replies.
            para.update_log = false;
            para.svn = new int[2];
            variable.para_svn_en = false;
            // Image buffer for the logo upload. Each int is cut to its low byte when sent, 256 per
            // packet over USB and serial, or 391680 at once over the network.
            para.logo_data = new int[500000];
            para.Rx_buffer = new UInt16[1000];
            // Rx_data and Tx_data rows are indexed like addr_num rows (para.index +
            // para.index_cnt). Each column holds one register, or one byte for cmd 4 replies and
            // cmd 5 writes.
            para.Rx_data = new UInt16[100, 1000];
            para.Tx_buffer = new UInt16[1000];
            para.Tx_data = new UInt16[100, 1000];
            para.mystringgrid_num = 5;
            para.logo_data_ = false;
            para.logo_send_log = false;
            // Registers per history page. Page k is read from 0x2000 + 62 * k, so page 2 starts at
            // 0x207C.
            history_number = 62;

            // Every slot gets its buffers here. Rx_status takes the 127 words of a poll read.
            // Rx_history holds one row per history page, so a history read may have at most 20
            // pages.
            for (int i = 0; i < store.Length; i++)
            {
                store[i].Rx_status = new UInt16[500];
                store[i].Tx_status = new UInt16[1000];
                store[i].Rx_history = new UInt16[20, 500];
            }

            int LCID; // 当前语言和地区标识符 
            string seting_patch; // 当前应用程序配置文件地址
            StringList StrList; // 语言配置文件
            // The LCID only decides the language when config.con does not exist yet. After that,
            // the saved entry wins on every start.
            LCID = System.Threading.Thread.CurrentThread.CurrentUICulture.LCID;  // 获得当前语言和地区选项中语言和地区标识符
            seting_patch = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;  // 获得当前路径
            StrList = new StringList();
            if (File.Exists(seting_patch + "config.con"))
            {
                // An existing file is used as it is. The code below expects at least four entries
                // and the language value in the second one.
                StrList.LoadFromFile(seting_patch + "config.con");
            }
            else
            {
                if (LCID == 0x0804) // 语言标准化符合要求且默认为中文时，且没有语言配置文件时,设置软件语言为中文
                {
                    language = 0;
                }
                else
                {
                    if (LCID == 0x0c04 || LCID == 0x1404 || LCID == 0x1004 || LCID == 0x0404) // 语言标准化符合要求且默认为繁体中文时，且没有语言配置文件时,设置软件语言为繁体中文
                    {
                        language = 2;
                    }
                    else // 语言标准化符合要求且默认为中文时，且没有语言配置文件时,设置软件语言为英文
                    {
                        language = 1;
                    }
                }
                // A new config.con gets four key=value entries: a fixed marker, the language
                // number and two password entries. They are read back by position below, so this
                // order must stay.
                int i = 1;
                StrList.Add((i++).ToString() + "=" + "zenlaza");
                StrList.Add((i++).ToString() + "=" + language.ToString()); // 显示语言
                StrList.Add((i++).ToString() + "=" + "");
                StrList.Add((i++).ToString() + "=" + "");
                StrList.SaveToFile(seting_patch + "config.con");
            }
            // The second entry is the language. Its text after the last '=' must be an integer,
            // otherwise int.Parse throws and the window is never built. Values 0, 1 and 2 load the
            // zh_CN, en_US or zh_Hant resources, the matching display strings and the button
            // images.
            if (int.Parse(StrList[1].Substring(StrList[1].LastIndexOf('=') + 1)) == 0)
            { // 设置中文
                lang = "zh-CN";
                // The resource file must be loaded before any GetString call. Without it, every
                // lookup falls into GetString's catch block.
                ReadLanguageConfigFile("zh_CN");
                // The display strings live in static fields of variable, so every page reading
                // them shows the language chosen here.
                variable.char_display_input_val = CN_data.char_display_input_val;
                variable.char_display_output_val = CN_data.char_display_output_val;
                variable.error_string = CN_data.error_String;
                variable.Strguocheng = CN_data.Strguocheng;
                variable.TimeZone = CN_data.TimeZone;
                variable.warn_string1 = CN_data.warn_string1;
                variable.warn_string2 = CN_data.warn_string2;
                variable.warn_string3 = CN_data.warn_string3;
                variable.warn_string4 = CN_data.warn_string4;
                variable.QiJin = CN_data.QiJin;
                variable.DongXiJing = CN_data.DongXiJing;
                variable.NanBeiWei = CN_data.NanBeiWei;
                variable.Week = CN_data.Week;
                variable.str_curve = CN_data.str_curve;
                // The three image lists are read at the same positions, so each needs at least 11
                // images in the same order.
                com_button.BackgroundImage = imageList_cn.Images[2];
                add_button.BackgroundImage = imageList_cn.Images[1];
                delete_button.BackgroundImage = imageList_cn.Images[5];
                change_button.BackgroundImage = imageList_cn.Images[6];
                load_button.BackgroundImage = imageList_cn.Images[8];
                save_button.BackgroundImage = imageList_cn.Images[9];
                config_button.BackgroundImage = imageList_cn.Images[3];
                correction_button.BackgroundImage = imageList_cn.Images[4];
                button8.BackgroundImage = imageList_cn.Images[10];
                button9.BackgroundImage = imageList_cn.Images[0];
                exit_button.BackgroundImage = imageList_cn.Images[7];
            }
            else if (int.Parse(StrList[1].Substring(StrList[1].LastIndexOf('=') + 1)) == 1)
            {  // 设置英文
                lang = "en-US";
                ReadLanguageConfigFile("en_US");
                variable.char_display_input_val = EN_data.char_display_input_val;
                variable.char_display_output_val = EN_data.char_display_output_val;
                variable.error_string = EN_data.error_String;
                variable.Strguocheng = EN_data.Strguocheng;
                variable.TimeZone = EN_data.TimeZone;
                variable.warn_string1 = EN_data.warn_string1;
                variable.warn_string2 = EN_data.warn_string2;
                variable.warn_string3 = EN_data.warn_string3;
                variable.warn_string4 = EN_data.warn_string4;
                variable.QiJin = EN_data.QiJin;
                variable.DongXiJing = EN_data.DongXiJing;
                variable.NanBeiWei = EN_data.NanBeiWei;
                variable.Week = EN_data.Week;
                variable.str_curve = EN_data.str_curve;
                com_button.BackgroundImage = imageList_en.Images[2];
                add_button.BackgroundImage = imageList_en.Images[1];
                delete_button.BackgroundImage = imageList_en.Images[5];
                change_button.BackgroundImage = imageList_en.Images[6];
                load_button.BackgroundImage = imageList_en.Images[8];
                save_button.BackgroundImage = imageList_en.Images[9];
                config_button.BackgroundImage = imageList_en.Images[3];
                correction_button.BackgroundImage = imageList_en.Images[4];
                button8.BackgroundImage = imageList_en.Images[10];
                button9.BackgroundImage = imageList_en.Images[0];
                exit_button.BackgroundImage = imageList_en.Images[7];

            }
            else if (int.Parse(StrList[1].Substring(StrList[1].LastIndexOf('=') + 1)) == 2)
            {
                lang = "zh-Hant";
                ReadLanguageConfigFile("zh_Hant");
                variable.char_display_input_val = Hant_data.char_display_input_val;
                variable.char_display_output_val = Hant_data.char_display_output_val;
                variable.error_string = Hant_data.error_String;
                variable.Strguocheng = Hant_data.Strguocheng;
                variable.TimeZone = Hant_data.TimeZone;
                variable.warn_string1 = Hant_data.warn_string1;
                variable.warn_string2 = Hant_data.warn_string2;
                variable.warn_string3 = Hant_data.warn_string3;
                variable.warn_string4 = Hant_data.warn_string4;
                variable.QiJin = Hant_data.QiJin;
                variable.DongXiJing = Hant_data.DongXiJing;
                variable.NanBeiWei = Hant_data.NanBeiWei;
                variable.Week = Hant_data.Week;
                variable.str_curve = Hant_data.str_curve;
                com_button.BackgroundImage = imageList_ft.Images[2];
                add_button.BackgroundImage = imageList_ft.Images[1];
                delete_button.BackgroundImage = imageList_ft.Images[5];
                change_button.BackgroundImage = imageList_ft.Images[6];
                load_button.BackgroundImage = imageList_ft.Images[8];
                save_button.BackgroundImage = imageList_ft.Images[9];
                config_button.BackgroundImage = imageList_ft.Images[3];
                correction_button.BackgroundImage = imageList_ft.Images[4];
                button8.BackgroundImage = imageList_ft.Images[10];
                button9.BackgroundImage = imageList_ft.Images[0];
                exit_button.BackgroundImage = imageList_ft.Images[7];
            }

            // PWA and PWB are taken by position from the third and fourth entries. A file with
            // fewer entries makes the indexer fail here.
            PWA = StrList[2].Substring(StrList[2].LastIndexOf('=') + 1);
            PWB = StrList[3].Substring(StrList[3].LastIndexOf('=') + 1); // 获得配置文件中的解锁密码
            PWC = StrList.GetValue("5"); // 校正用的厂家密码：配置文件第5行，没有时为 98066
            if (PWC == "") PWC = "98066";
            #endregion
            #region 启动解码线程
            // cnt1ms is set before the timer is created, because the timer takes its interval from
            // it.
            cnt1ms = 500;
            t = new System.Timers.Timer(cnt1ms);
            // The HID events are hooked before the worker starts, so usb_DataReceived is in place
            // for the first request.
            usbHid = new Hid();
            usbHid.DeviceArrived += new EventHandler(usb_DeviceArrived);
            usbHid.DeviceRemoved += new EventHandler(usb_DeviceRemoved);
            usbHid.DataReceived += new EventHandler<report>(usb_DataReceived);
            received_usb = false;
            received_uart = false;
            received_network = false;
            // A socket must exist before the first cycle, because StartClient reads
            // state.workSocket without a null check.
            state.workSocket = new Socket(AddressFamily.InterNetwork,
                                                     SocketType.Stream, ProtocolType.Tcp);
            stop_backwork = false;
            // RunWorkerCompleted queues the next cycle itself, so this single call keeps polling
            // running until stop_backwork or a cancellation ends it.
            backgroundWorker.RunWorkerAsync();
            t.Elapsed += new System.Timers.ElapsedEventHandler(Execute);
            // With AutoReset, t fires every interval. Execute stops it while running and starts it
            // again afterwards, so a slow StartClient delays the next retry.
            t.AutoReset = true;
            t.Enabled = true;
            t.Start();
            #endregion
        }
        #region 无闪烁 属性
        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED (0x02000000) makes Windows paint the form and all its child
                // controls bottom-to-top into one off-screen buffer.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;      // 使用双缓冲区 
                return cp;
            }
        }
        #endregion

        /// <summary>
        /// Holds the TCP socket, the remote address and port, and the send and receive buffers.
        /// StartClient and ConnectCallback also lock on it, so a socket swap and a connect result
        /// never interleave.
        /// </summary>
        public static StateObject state = new StateObject();
        // ManualResetEvent instances signal completion.
        private static ManualResetEvent connectDone =
            new ManualResetEvent(false);
        /// <summary>
        /// sendDone and receiveDone are set by SendCallback and ReceiveCallback when a send
        /// completes or the server closes the link.
        /// </summary>
        private static ManualResetEvent sendDone =
            new ManualResetEvent(false);
        private static ManualResetEvent receiveDone =
            new ManualResetEvent(false);

        // The response from the remote device.
        private static String response = String.Empty;
        private static Socket connecting; // 发起过连接的套接字：一个套接字只连一次
        private static bool connect_pending; // connecting 的这次连接还没有结束
        private static bool receiving; // 当前连接上已挂着接收


        #region var
        /// <summary>
        /// Station slots. Entries 1 to 4 belong to bits 0 to 3 of variable.index. Each holds the
        /// station's address, model, link state, pending command and received data.
        /// </summary>
        public static variable.store_class[] store = new variable.store_class[5];
        /// <summary>
        /// State of the single-device session (configuration, correction, logo upload), shared with
        /// the other pages through this static field.
        /// </summary>
        public static variable.para_class para = new variable.para_class();
        /// <summary>
        /// Null until a language resource file has been found. GetString's catch block handles the
        /// null case.
        /// </summary>
        public static ResourceManager resourceManager = null;
        #endregion
        #region 语言配置文件
        /// <summary>
        /// Releases the previous manager first, then builds a file-based one for
        /// &lt;languageFile&gt;.resources in the application folder. If that file is absent, the
        /// manager stays null and all lookups fall back to GetString's catch.
        /// </summary>
        public static void ReadLanguageConfigFile(string languageFile) // 使用ResourceManager 加载语言配置文件
        {
            // 转换语言前先清除原语言配置文件资源 
            if (resourceManager != null)
            {
                resourceManager.ReleaseAllResources();
                resourceManager = null;
            }
            if (System.IO.File.Exists(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\" + languageFile + ".resources"))
            {
                resourceManager = ResourceManager.CreateFileBasedResourceManager(languageFile, System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase, null);
            }
        }
        #endregion
        /// <summary>
        /// True for any non-null reference. A form that was closed but is still referenced, such as
        /// an old _config, also counts.
        /// </summary>
        public bool form_eixt(Form form)
        {
            if (form == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        #region 通信线程
        /// <summary>
        /// Runs on a pool thread and only waits cnt1ms. All protocol work happens in
        /// RunWorkerCompleted on the UI thread.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (backgroundWorker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                System.Threading.Thread.Sleep(cnt1ms);
            }
        }
        /// <summary>
        /// Raised on the UI thread, because the worker was started from it, so the code here may
        /// touch controls and show message boxes. Only the chosen transport is serviced. receive_*
        /// must run before send_*, because USB and network clear the received flag just before
        /// sending. A MessageBox shown from receive_* blocks this handler, so polling pauses until
        /// it is closed.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!e.Cancelled)
            {
                if (login.Usb_choose)
                {
                    if (login.USB_Open)
                    {
                        receive_usb();
                        send_usb();
                    }
                    else
                    {
                        // Link flags are dropped while USB is closed, so the handshake is sent
                        // again before any command once the device reopens.
                        para.conect = false;
                        store[variable.send_index].conect = false;
                        open_usb();
                    }

                }
                else if (login.Uart_choose)
                {
                    // When the port is open, the reply buffered since the last cycle is read and
                    // judged before the next request is written.
                    if (m_serialPort.IsOpen)
                    {
                        receive_uart();
                        send_uart();
                    }
                    else
                    {
                        try
                        {
                            // Link flags are dropped before reopening, so a reopened port starts
                            // again with the handshake.
                            para.conect = false;
                            store[variable.send_index].conect = false;
                            // A failed Open only writes to the console, and the next cycle tries
                            // again.
                            m_serialPort.Open();
                            if (m_serialPort.IsOpen)
                            {
                                login.Uart_Open = true;
                            }
                        }
                        catch (Exception)
                        {
                            Console.WriteLine("串口连接失败");
                        }
                    }
                }
                else if (login.Network_choose)
                {
                    if (login.Network_Open)
                    {
                        // Receive posts a read only if none is pending. Then the missed-reply
                        // check and the next request follow, in the same order as USB and serial.
                        Receive(state.workSocket);
                        receive_network();
                        send_netWork();
                    }
                    else
                    {
                        para.conect = false;
                        store[variable.send_index].conect = false;
                        // StartClient returns at once while a connect on the current socket is
                        // pending, so calling it every cycle does not start a second connect.
                        StartClient();
                    }
                }
                // stop_backwork, set when a firmware update starts, ends the loop. Otherwise the
                // next sleep-and-poll cycle is queued.
                if (!stop_backwork) backgroundWorker.RunWorkerAsync();
                else backgroundWorker.CancelAsync();
            }
        }
        /// <summary>
        /// Runs on a pool thread from timer t and only restarts the network connection. This is one
        /// reason StartClient takes a lock.
        /// </summary>
        public void Execute(Object source, System.Timers.ElapsedEventArgs e)
        {
            t.Stop();
            if (login.Network_choose) // 如果网口连接状态
            {
                if (!login.Network_Open) // 如果未连接
                {
                    StartClient();
                }
            }
            t.Start();
        }

        #region 网口通信
        /// <summary>
        /// Starts an asynchronous connect to state.ip and state.port, and does nothing without an
        /// address. A socket is used for one connect only. If the current socket is connected or
        /// has already been tried, the throw lands in the catch block, which closes it and makes a
        /// fresh socket. The next call, from the timer or the worker, then connects the fresh one.
        /// </summary>
        public void StartClient()
        {
            if (state.ip == null)
            {
                return;
            }
            IPAddress ipAddress = state.ip;
            IPEndPoint remoteEP = new IPEndPoint(state.ip, state.port);
            lock (state) // 定时器 t 的线程和界面线程都会调用：一次只发起一个连接，不在连接进行中换掉套接字
            {
                // Returns when already linked, or when the current socket's connect has not
                // finished. A connect still pending on an older, replaced socket does not block a
                // new attempt.
                if (login.Network_Open || connect_pending && connecting == state.workSocket) return;
                try
                {
                    // 已连上或连过的套接字不再用来连接（.NET 对已连上的抛异常，Mono 对两者都既不抛也不回调）：抛出，由下面换新套接字重连
                    if (state.workSocket.Connected || connecting == state.workSocket) throw new SocketException(10056);
                    // Recording the socket before BeginConnect lets ConnectCallback tell whether
                    // its result still belongs to the current attempt.
                    connecting = state.workSocket;
                    connect_pending = true;
                    state.workSocket.BeginConnect(remoteEP,
                                        new AsyncCallback(ConnectCallback), state.workSocket);
                }
                catch (Exception e)
                {
                    // Any failure, including the deliberate throw, clears the pending mark and
                    // swaps in a new socket for the next call.
                    connect_pending = false;
                    state.workSocket.Close();
                    state.workSocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream, ProtocolType.Tcp);
                    //查找模块失败!
                    Console.WriteLine(e.ToString());
                }
            }
        }
        /// <summary>
        /// Runs on a pool thread when a connect ends. On failure Network_Open stays false, so the
        /// timer or worker retries. On success, receiving is cleared so the next cycle's Receive
        /// posts a read on the new link.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            Socket client = (Socket)ar.AsyncState;
            try
            {
                // Complete the connection.
                client.EndConnect(ar);
            }
            catch (Exception e)
            {
                login.Network_Open = false;
                lock (state) { if (connecting == client) connect_pending = false; } // 这次连接已结束，下次换新套接字再连
                Console.WriteLine(e.ToString());
                return;
            }
            Console.WriteLine("Socket connected to {0}",client.RemoteEndPoint.ToString());
            // Signal that the connection has been made.
            connectDone.Set();
            receiving = false; // 新的连接上还没有挂接收
            login.Network_Open = true;
            lock (state) { if (connecting == client) connect_pending = false; }
            // 不在套接字回调线程里启用 check_Network_timer：在 .NET 下这样启用的界面定时器从不走（Mono 下却会走）
        }
        /// <summary>
        /// Posts the first read on a link. After that, ReceiveCallback keeps a read posted by
        /// itself, and the receiving flag stops the worker from posting a second read on the same
        /// buffer.
        /// </summary>
        private void Receive(Socket client)
        {
            if (receiving) return; // 接收已挂上：ReceiveCallback 收到数据后自己再挂，不在同一缓冲区上叠挂
            try
            {
                client.BeginReceive(state.receive_buffer, 0, state.receive_buffer.Length, 0,new AsyncCallback(ReceiveCallback), state);
                receiving = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Runs on a pool thread for each chunk the socket delivers. A chunk with data goes to the
        /// firmware-update handler or is parsed as one device reply. A zero-byte read means the
        /// server closed the link, so no new read is posted and Network_Open is cleared.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            int od = 0;
            int count = 0;
            int n;
            int bytesRead = 0;
            try
            {
                // Retrieve the state object and the client socket 
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                if (ar != null)
                {
                    // Read data from the remote device.
                    bytesRead = state.workSocket.EndReceive(ar);
                }
                else
                {
                    return;
                }
                if (bytesRead > 0)
                {
                    // There might be more data, so store the data received so far.
                    state.sb.Append(Encoding.ASCII.GetString(state.receive_buffer, 0, bytesRead));
                    string shuliu = "";
                    // Builds a space-separated decimal dump of the chunk for the console. For
                    // example, bytes 0x01 0x03 print as " 1 3".
                    for (int i = 0; i < bytesRead; i++)
                    {
                        shuliu = shuliu + " " + state.receive_buffer[i];
                    }
                    Console.WriteLine(shuliu);
                    // Get the rest of the data.
                    state.workSocket.BeginReceive(state.receive_buffer, 0, state.receive_buffer.Length, 0,
                        new AsyncCallback(ReceiveCallback), state);

                    #region 串口升级
                    if (para.update_log)
                    {
                        // Update answers are ignored until the update page has started, that is
                        // while both fig_update and update_event are still zero.
                        if (update_Page.fig_update == 0 && update_Page.update_event == 0) return;
                        update_Page.num_usb = 0;
                        Rx_Buffer_netWork = state.receive_buffer;
                        update_Page.num_usb = Rx_Buffer_netWork.Length;
                        received_network = true;
                        // With bag 0 (no packet count yet), any answer moves to event 1. While
                        // fewer than bag packets are acknowledged, a leading 0x06 (ASCII ACK)
                        // counts one packet, advances the progress bar and clears the resend
                        // request. Anything else asks for the packet again.
                        if (update_Page.bag == 0)
                        {
                            update_Page.update_event = 1;
                        }
                        else
                        {
                            if (update_Page.g_usb < update_Page.bag)
                            {
                                if (Rx_Buffer_netWork[0] == 0x06)
                                {
                                    update_Page.update_event = 2;
                                    update_Page.resend = false;
                                    update_Page.g_usb++;
                                    // The progress bar is changed through Invoke because this
                                    // callback does not run on the UI thread.
                                    this.Invoke((MethodInvoker)delegate { update_Page.progressBar1.Value = update_Page.g_usb; });
                                    para.error_cnt = 0;
                                }
                                else
                                {
                                    update_Page.resend = true;
                                    update_Page.error_usb = 1;
                                }
                            }
                            else
                            {
                                // After all packets: ACK followed by 0x43 ('C') gives event 5, and
                                // a later ACK while in 5 gives 6. An ACK in event 2 or 4, or a NAK
                                // (0x15) at any time, gives 4. Anything else requests a resend.
                                if (Rx_Buffer_netWork[0] == 0x06 && Rx_Buffer_netWork[1] == 0x43)
                                {
                                    update_Page.update_event = 5;
                                    update_Page.resend = false;
                                    para.error_cnt = 0;
                                }
                                else if (Rx_Buffer_netWork[0] == 0x06 && update_Page.update_event == 5)
                                {
                                    update_Page.update_event = 6;
                                    update_Page.resend = false;
                                    para.error_cnt = 0;
                                }
                                else if (((update_Page.update_event == 2 || update_Page.update_event == 4) && Rx_Buffer_netWork[0] == 0x06) || Rx_Buffer_netWork[0] == 0x15)
                                {
                                    update_Page.resend = false;
                                    para.error_cnt = 0;
                                    update_Page.update_event = 4;
                                }
                                else
                                {
                                    update_Page.resend = true;
                                    update_Page.error_usb = 1;
                                }
                            }
                        }
                        // 进度条、升级界面的定时器和标签只在界面线程上改（像 USB 的 usb_DataReceived），不在套接字回调线程上
                        this.Invoke(new MethodInvoker(update_Page.Send_Pag_network));
                        return;
                    }
                    #endregion
                    #region DC7X
                    error = 0; // 每个应答重新判断（同 USB 的 usb_DataReceived）
                    if (!login.Network_Open)
                    {
                        error = 1;
                        received_network = false;
                    }

                    // Nothing is expected when no station is polled and no session runs, so the
                    // reply is dropped without touching the flags.
                    if (variable.index == 0 && flag_config == 0) return;

                    //缓冲区存储使用情况
                    res = 0;
                    Rx_Buffer_netWork = state.receive_buffer;
                    // res is the length of this chunk alone. A read reply is accepted only if the
                    // chunk holds at least 9 bytes and, for functions 0x03 and 0x30, 9 plus the
                    // byte count at offset 8. A byte count of 24 therefore needs 33 bytes.
                    res = bytesRead;
                    //判断返回数据长度　串口初始化或意外掉线处理
                    if (res == 0 || res < 2)
                    {
                        received_network = false;
                        error = 1;
                    }
                    else if (res < 9 || ((Rx_Buffer_netWork[7] == 0x03 || Rx_Buffer_netWork[7] == 0x30) && 9 + Rx_Buffer_netWork[8] > res))
                    {
                        received_network = false;
                        error = 1;
                    }
                    else
                    {
                        // Network replies start with six header bytes, so the station address is
                        // at 6, the function at 7, the byte count at 8 and the data from 9. There
                        // is no CRC on this path.
                        received_network = true;

                        if (flag_config > 0)// 串口通信
                        {
                            if (Rx_Buffer_netWork[7] == 0x03)
                            {
                                if (!para.conect)
                                {
                                    // Handshake reply: the version bytes at 31 and 32 give
                                    // svn_read = major * 100 + minor, so 3 and 7 give 307. The ID
                                    // word at 27 and 28 is matched against ID_BYTE[0] and
                                    // ID_BYTE[1] as high byte = ID / 256 and low byte = ID % 256.
                                    para.svn[0] = Rx_Buffer_netWork[31];
                                    para.svn[1] = Rx_Buffer_netWork[32];
                                    variable.svn_read = para.svn[0] * 100 + para.svn[1];

                                    if (Rx_Buffer_netWork[27] == variable.ID_BYTE[0] / 256 && Rx_Buffer_netWork[28] == variable.ID_BYTE[0] % 256)
                                    {
                                        para.form_class_read = 1;
                                    }
                                    if ((Rx_Buffer_netWork[27] == variable.ID_BYTE[1] / 256 && Rx_Buffer_netWork[28] == variable.ID_BYTE[1] % 256))
                                    {
                                        para.form_class_read = 2;
                                    }

                                    // form_class_read keeps its old value when neither ID matches.
                                    // A mismatch with the expected para.form_class sets error_type
                                    // 1, which later selects the ModuleError message.
                                    if (para.form_class == para.form_class_read)
                                    {
                                        para.conect = true;
                                        para.error_cnt = 0;
                                        para.error_com = 0;
                                        store[variable.send_index].error_type = 0;
                                    }
                                    else
                                    {
                                        store[variable.send_index].error_type = 1;
                                        error = 1;
                                    }
                                }
                                else
                                {
                                    para.error_cnt = 0;
                                    para.error_com = 0;
                                    count = Rx_Buffer_netWork[8]; // 包括所有字节的数量
                                    // cmd 4 stores the raw bytes, one per Rx_data column, instead
                                    // of joining them into 16-bit words.
                                    if (para.cmd == 4) // 读取字节
                                    {
                                        for (od = 0; od < count;)
                                        {
                                            para.Rx_data[para.index + para.index_cnt, od] = Rx_Buffer_netWork[9 + od];
                                            od++;
                                        }
                                        // One addr_num row per reply. index_cnt moves to the next
                                        // row, and when it reaches index_num the session ends with
                                        // flag_rd_finish raised and flag_config cleared.
                                        para.index_cnt++;
                                        if (para.index_cnt >= para.index_num)
                                        {
                                            para.flag_rd_finish = true;
                                            para.cmd = 0;
                                            flag_config = 0;
                                        }
                                    }
                                }
                                //回复正常连线
                            }
                            else if (Rx_Buffer_netWork[7] == 0x30)
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                count = Rx_Buffer_netWork[8]; // 包括所有字节的数量
                                if (para.cmd == 1) // 读取字节
                                {
                                    // Each pair of data bytes is joined big-endian into one word.
                                    // For example 0x01 0x2C gives 300, and a byte count of 24
                                    // fills columns 0 to 11.
                                    for (od = 0, n = 0; od < count; n++)
                                    {
                                        para.Rx_data[para.index + para.index_cnt, n] = (UInt16)((Rx_Buffer_netWork[9 + od++] << 8) + Rx_Buffer_netWork[9 + od++]);
                                    }
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        // para.type 1 marks a curve read. number_curve counts how
                                        // many complete curve reads have arrived.
                                        if (para.type == 1)
                                        {
                                            para.flag_curve = true;
                                            para.number_curve++;
                                        }
                                        para.flag_rd_finish = true;
                                        para.cmd = 0;
                                        flag_config = 0;
                                    }
                                }
                            }
                            else if (Rx_Buffer_netWork[7] == 0x80)
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                if (para.cmd == 2) // 写入多个寄存器
                                {
                                    // After the last row of a block write, the listed index values
                                    // end the session. Every other index sets event_message 1, so
                                    // the next send starts a fresh session with a handshake that
                                    // reads the same rows back.
                                    para.Reg_addr = Rx_Buffer_netWork[8];
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        if (para.index == 12 || para.index == 3 || para.index == 17 || para.index == 18) // 恢复出厂设置接收到后直接返回命令空闲，连接断开并断电
                                        {
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                        else
                                        {
                                            para.index_cnt = 0;
                                            para.event_message = 1; // 写入后读取
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                    }
                                }
                                else if (para.cmd == 3) // 写入logo包
                                {
                                    para.Reg_addr = Rx_Buffer_netWork[8];
                                    // The first 0x80 answer confirms the header frame and switches
                                    // to sending the image. Later answers carry a progress count.
                                    if (!para.logo_data_)
                                    {
                                        para.logo_data_ = true;
                                    }
                                    else
                                    {
                                        // Progress is a 32-bit big-endian count in bytes 8 to 11,
                                        // so 0, 0, 1, 0 gives 256. Once it reaches index_num, the
                                        // upload session ends.
                                        para.index_cnt = (Rx_Buffer_netWork[8] << 24) + (Rx_Buffer_netWork[9] << 16) + (Rx_Buffer_netWork[10] << 8) + Rx_Buffer_netWork[11];
                                        para.logo_send_log = true;
                                        if (para.index_cnt >= para.index_num)
                                        {
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                    }
                                }
                                else if (para.cmd == 5) // 写入寄存器组
                                {
                                    para.Reg_addr = Rx_Buffer_netWork[8];
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            #region 多通讯串口
                            // In polling mode, any well-formed reply clears the current station's
                            // failure count, even one whose function code is not handled below.
                            store[variable.send_index].error_cnt = 0;
                            store[variable.send_index].error_com = 0;
                            if (Rx_Buffer_netWork[7] == 0x03)
                            {
                                if (!store[variable.send_index].conect)
                                {
                                    // The handshake only counts when the answer comes from this
                                    // station's own address at byte 6 and names the model the slot
                                    // expects.
                                    if (Rx_Buffer_netWork[6] == store[variable.send_index].addr_com)
                                    {
                                        if (Rx_Buffer_netWork[27] == variable.ID_BYTE[0] / 256 && Rx_Buffer_netWork[28] == variable.ID_BYTE[0] % 256)
                                        {
                                            store[variable.send_index].form_class_read = 1;
                                        }
                                        if ((Rx_Buffer_netWork[27] == variable.ID_BYTE[1] / 256 && Rx_Buffer_netWork[28] == variable.ID_BYTE[1] % 256))
                                        {
                                            store[variable.send_index].form_class_read = 2;
                                        }

                                        if (store[variable.send_index].form_class == store[variable.send_index].form_class_read)
                                        {
                                            store[variable.send_index].conect = true;
                                        }
                                    }
                                }
                                else
                                {
                                    count = Rx_Buffer_netWork[8]; // 包括所有字节的数量
                                    if (store[variable.send_index].cmd == 1) // 读取字节
                                    {
                                        // Poll reply: the data words fill Rx_status from index 0,
                                        // and flag_finish and flag_finish1 mark that fresh values
                                        // are ready.
                                        for (od = 0, n = 0; od < count; n++)
                                        {
                                            store[variable.send_index].Rx_status[n] = (UInt16)((Rx_Buffer_netWork[9 + od++] << 8) + Rx_Buffer_netWork[9 + od++]);
                                        }
                                        store[variable.send_index].flag_finish = true;
                                        store[variable.send_index].flag_finish1 = true; // setup参考tag相等
                                    }
                                    else if (store[variable.send_index].cmd == 3) // 读取历史记录
                                    {
                                        // History pages fill Rx_history row index_cnt. After
                                        // index_num pages, cmd returns to 1, so plain poll reads
                                        // and the round-robin resume.
                                        for (od = 0, n = 0; od < count;n++ )
                                        {
                                            store[variable.send_index].Rx_history[store[variable.send_index].index_cnt, n] = (UInt16)((Rx_Buffer_netWork[9 + od++] << 8) + Rx_Buffer_netWork[9 + od++]);
                                        }
                                        store[variable.send_index].index_cnt++;
                                        if (store[variable.send_index].index_cnt >= store[variable.send_index].index_num)
                                        {
                                            store[variable.send_index].cmd = 1;
                                            store[variable.send_index].history_finish = true;
                                        }
                                    }
                                }
                                //回复正常连线
                            }
                            else if (Rx_Buffer_netWork[7] == 0x10)
                            {
                                // A write acknowledgement (0x10) marks completion and puts the
                                // station back on poll reads.
                                store[variable.send_index].flag_finish = true;
                                store[variable.send_index].cmd = 1;
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
                else
                {
                    // All the data has been read from the 
                    // client. Display it on the console.
                    if (state.sb.Length > 1)
                    {
                        response = state.sb.ToString();
                    }
                    // Signal that all bytes have been received.
                    receiveDone.Set();
                    login.Network_Open = false; // 服务端已关闭连接，此后不再挂接收：置断开，由后台周期重连
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Queues an asynchronous send of the first length bytes of data. An exception while
        /// queuing marks the link down, so the next cycle reconnects.
        /// </summary>
        public static void Send(Socket client, byte[] data,int length)
        {
            try
            {
                client.BeginSend(data, 0, length, 0,new AsyncCallback(SendCallback), client);
            }
            catch (Exception)
            {
                // Handle exception.
                login.Network_Open = false;
            }
        }
        /// <summary>
        /// Detects a link that the server has closed. Poll with a zero timeout returns at once, and
        /// a readable socket with zero bytes available means the peer has closed. The dead socket
        /// is then replaced, and StartClient starts connecting the new one.
        /// </summary>
        private void check_Network_timer_Tick(object sender, EventArgs e)
        {
            if (state.workSocket != null)
            {
                // 不等数据（界面线程不阻塞）；只看可读的字节数，不取走 ReceiveCallback 的应答
                if (state.workSocket.Poll(0, SelectMode.SelectRead))
                {
                    int count = state.workSocket.Available; // 服务端关闭连接时可读而 count为0
                    if (count == 0)
                    {
                        // 断开的旧套接字不能再连：像 com 一样换新套接字，由 StartClient 异步重连
                        state.workSocket.Close();
                        state.workSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        login.Network_Open = false;
                        StartClient();
                    }
                }
            }
        }
        // 服务器超时失联处理
        private Socket ReConnet(Socket socketVar)
        {
            IPAddress ipAddress = state.ip;
            IPEndPoint remoteEP = new IPEndPoint(state.ip, state.port);
            if (state.workSocket != null)
            {
                state.workSocket.Shutdown(SocketShutdown.Both);
                state.workSocket.Disconnect(true);
                state.workSocket.Close();
                state.workSocket.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), state.workSocket);
            }
            if (!state.workSocket.Connected)
            {
                state.workSocket.Shutdown(SocketShutdown.Both);
                state.workSocket.Disconnect(true);
                state.workSocket.Close();
                state.workSocket.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), state.workSocket);
            }
            return state.workSocket;
        }
        /// <summary>
        /// Completes a send on a pool thread. A failure is only written to the console, and the
        /// missed reply is then counted by receive_network.
        /// </summary>
        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;
                // Complete sending the data to the remote device.
                int bytesSent = client.EndSend(ar);
                // Signal that all bytes have been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        /// <summary>
        /// Builds and sends the next network request. Network frames are the serial frames without
        /// CRC, preceded by a six-byte header: five header_address bytes and a length byte, or a
        /// computed length in bytes 4 and 5 for writes. The length counts the bytes from the
        /// station address on.
        /// </summary>
        private void send_netWork()
        {
            int i, j, k;
            int param_index_cnt = para.index_cnt;
            if (login.Network_Open)
            {
                // Nothing is sent when no station is polled, no session runs and no request is
                // waiting.
                if (variable.index == 0 && flag_config == 0 && para.event_message == 0) return;
                if (!login.Network_Open) return;
                // A pending event_message starts a session only when none is running. It is
                // consumed either way, so a request made during a running session is discarded.
                if (para.event_message > 0)
                {
                    if (flag_config == 0)
                    {
                        // Every session begins with the handshake (conect false) and at the first
                        // row, para.index + 0.
                        flag_config = 1;
                        para.index_cnt = 0;
                        para.error_cnt = 0;
                        para.conect = false;
                        para.cmd = (byte)para.event_message;
                    }
                    para.event_message = 0;
                }
                // Cleared before sending, so the next cycle's receive_network can tell whether a
                // reply to this request arrived.
                received_network = false;
                if (flag_config > 0)
                {
                    // Until the handshake succeeds, the same handshake read is sent again every
                    // cycle.
                    if (!para.conect)
                    {
                        state.sennd_buffer[0] = header_address[0];
                        state.sennd_buffer[1] = header_address[1];
                        state.sennd_buffer[2] = header_address[2];
                        state.sennd_buffer[3] = header_address[3];
                        state.sennd_buffer[4] = header_address[4];
                        state.sennd_buffer[5] = 6;
                        state.sennd_buffer[6] = para.addr_com;
                        state.sennd_buffer[7] = 0x03;
                        state.sennd_buffer[8] = addr_num_conect[0];
                        state.sennd_buffer[9] = addr_num_conect[1];
                        state.sennd_buffer[10] = addr_num_conect[2];
                        state.sennd_buffer[11] = addr_num_conect[3];
                        Send(state.workSocket, state.sennd_buffer, 12);
                    }
                    else
                    {
                        if (para.event_message == 1) para.cmd = 1;
                        else if (para.event_message == 2) para.cmd = 2;
                        else if (para.event_message == 3) para.cmd = 3;
                        else if (para.event_message == 4) para.cmd = 4;
                        else if (para.event_message == 5) para.cmd = 5;
                        switch (para.cmd)
                        {
                            case 1: // 读取寄存器组
                                state.sennd_buffer[0] = header_address[0];
                                state.sennd_buffer[1] = header_address[1];
                                state.sennd_buffer[2] = header_address[2];
                                state.sennd_buffer[3] = header_address[3];
                                state.sennd_buffer[4] = header_address[4];
                                state.sennd_buffer[5] = 6;
                                state.sennd_buffer[6] = para.addr_com;
                                state.sennd_buffer[7] = 0x30;
                                // Read request (function 0x30) for the current addr_num row; the
                                // reply fills the same Rx_data row.
                                state.sennd_buffer[8] = addr_num[para.index + para.index_cnt, 0];
                                state.sennd_buffer[9] = addr_num[para.index + para.index_cnt, 1];
                                state.sennd_buffer[10] = addr_num[para.index + para.index_cnt, 2];
                                state.sennd_buffer[11] = addr_num[para.index + para.index_cnt, 3];
                                Send(state.workSocket, state.sennd_buffer, 12);
                                break;
                            case 2: // 写入多个寄存器
                                state.sennd_buffer[0] = header_address[0];
                                state.sennd_buffer[1] = header_address[1];
                                state.sennd_buffer[2] = header_address[2];
                                state.sennd_buffer[3] = header_address[3];
                                // Length for a block write is 7 + 2 × register count: address,
                                // function, four address/count bytes, byte count, then data. For
                                // example, 4 registers give 15, so bytes 4 and 5 are 0x00 0x0F and
                                // the frame is 13 + 8 = 21 bytes.
                                state.sennd_buffer[4] = (byte)((7 + addr_num[para.index + para.index_cnt, 3] * 2) >> 8);
                                state.sennd_buffer[5] = (byte)((7 + addr_num[para.index + para.index_cnt, 3] * 2) & 0xff);
                                state.sennd_buffer[6] = para.addr_com;
                                state.sennd_buffer[7] = 0x80;
                                state.sennd_buffer[8] = addr_num[para.index + para.index_cnt, 0];
                                state.sennd_buffer[9] = addr_num[para.index + para.index_cnt, 1];
                                state.sennd_buffer[10] = addr_num[para.index + para.index_cnt, 2];
                                state.sennd_buffer[11] = addr_num[para.index + para.index_cnt, 3];
                                state.sennd_buffer[12] = (byte)(state.sennd_buffer[11] * 2);
                                // Tx_data words go out big-endian, two bytes per register, taken
                                // from the row that matches the current addr_num row.
                                for (i = 0, k = 0; i < state.sennd_buffer[12]; k++)
                                {
                                    state.sennd_buffer[13 + i++] = (byte)(para.Tx_data[para.index + para.index_cnt, k] >> 8);
                                    state.sennd_buffer[13 + i++] = (byte)(para.Tx_data[para.index + para.index_cnt, k] & 0xff);
                                }
                                Send(state.workSocket, state.sennd_buffer, 13 + addr_num[para.index + para.index_cnt, 3] * 2);
                                break;
                            case 3: // 写入logo,整个logo数组！

                                // A new 500000-byte array is made every cycle this case runs. It
                                // is only filled and sent in the image phase.
                                byte[] send_network_logo = new byte[500000];

                                // Phase 1 sends one header frame. Its length 9 covers the address,
                                // the function, two address bytes, count 1, byte count 2 and two
                                // zero data bytes.
                                if (!para.logo_data_) // 发送logo个数
                                {
                                    state.sennd_buffer[0] = 0x00;
                                    state.sennd_buffer[1] = 0x00;
                                    state.sennd_buffer[2] = 0x00;
                                    state.sennd_buffer[3] = 0x00;
                                    state.sennd_buffer[4] = 0x00;
                                    state.sennd_buffer[5] = 9;
                                    state.sennd_buffer[6] = para.addr_com;
                                    state.sennd_buffer[7] = 0x80;
                                    state.sennd_buffer[8] = logo_addr[0];
                                    state.sennd_buffer[9] = logo_addr[1];
                                    state.sennd_buffer[10] = 0;
                                    state.sennd_buffer[11] = 1;
                                    state.sennd_buffer[12] = 2;
                                    state.sennd_buffer[13] = 0;
                                    state.sennd_buffer[14] = 0;
                                    Send(state.workSocket, state.sennd_buffer, 15);
                                }
                                else
                                {
                                    if (!para.logo_send_log) // 发送logo数据
                                    {
                                        // Phase 2 sends the whole image as one buffer of 391680
                                        // bytes, each logo_data int cut to its low byte. It also
                                        // raises cnt1ms to 2000, so later worker cycles wait
                                        // longer. Resending stops once a progress answer sets
                                        // logo_send_log.
                                        for (i = 0; i < para.logo_data.Length; i++) send_network_logo[i] = (byte)para.logo_data[i];
                                        Send(state.workSocket, send_network_logo, 391680);
                                        cnt1ms = 2000;
                                    }
                                }
                                break;
                            case 4: // 单个寄存器操作
                                // Single read (function 0x03) of the current row. Its reply is
                                // stored byte by byte rather than as words.
                                state.sennd_buffer[0] = header_address[0];
                                state.sennd_buffer[1] = header_address[1];
                                state.sennd_buffer[2] = header_address[2];
                                state.sennd_buffer[3] = header_address[3];
                                state.sennd_buffer[4] = header_address[3];
                                state.sennd_buffer[5] = 6;
                                state.sennd_buffer[6] = para.addr_com;
                                state.sennd_buffer[7] = 0x03;
                                state.sennd_buffer[8] = addr_num[para.index + para.index_cnt, 0];
                                state.sennd_buffer[9] = addr_num[para.index + para.index_cnt, 1];
                                state.sennd_buffer[10] = addr_num[para.index + para.index_cnt, 2];
                                state.sennd_buffer[11] = addr_num[para.index + para.index_cnt, 3];
                                Send(state.workSocket, state.sennd_buffer, 12);
                                break;
                            case 5: // 写入单个寄存器
                                state.sennd_buffer[0] = header_address[0];
                                state.sennd_buffer[1] = header_address[1];
                                state.sennd_buffer[2] = header_address[2];
                                state.sennd_buffer[3] = header_address[3];
                                state.sennd_buffer[4] = (byte)((7 + addr_num[para.index + para.index_cnt, 3] * 2) >> 8);
                                state.sennd_buffer[5] = (byte)((7 + addr_num[para.index + para.index_cnt, 3] * 2) & 0xff);
                                state.sennd_buffer[6] = para.addr_com;
                                state.sennd_buffer[7] = 0x80;
                                state.sennd_buffer[8] = addr_num[para.index + para.index_cnt, 0];
                                state.sennd_buffer[9] = addr_num[para.index + para.index_cnt, 1];
                                state.sennd_buffer[10] = addr_num[para.index + para.index_cnt, 2];
                                state.sennd_buffer[11] = addr_num[para.index + para.index_cnt, 3];
                                // Unlike case 2, each Tx_data entry supplies one byte: the low
                                // byte of entries 0 to 2 × count − 1.
                                state.sennd_buffer[12] = (byte)(state.sennd_buffer[11] * 2);

                                for (i = 0; i < state.sennd_buffer[12]; i++)
                                {
                                    state.sennd_buffer[13 + i] = (byte)(para.Tx_data[para.index + para.index_cnt, i]);
                                }
                                Send(state.workSocket, state.sennd_buffer, 13 + addr_num[para.index + para.index_cnt, 3] * 2);
                                break;
                        }
                    }
                }
                else
                {
                    // 轮询变频器
                    if (variable.index > 0)
                    {
                        // A station reading history (cmd 3) takes priority. The round-robin stops,
                        // and the lowest such slot is served until its history ends or fails.
                        if (store[1].cmd != 3 && store[2].cmd != 3 && store[3].cmd != 3 && store[4].cmd != 3)
                        {
                            // Moves to the next occupied slot after the current one, wrapping from
                            // 4 to 1. With index 0b1010 (slots 2 and 4) the order is 2, 4, 2, 4.
                            // With one station the slot stays the same, and an unknown current
                            // slot restarts at 1.
                            switch (variable.send_index) // 分配轮询站点
                            {
                                case 1:
                                    if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    else if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    else if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    break;
                                case 2:
                                    if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    else if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    else if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    break;
                                case 3:
                                    if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    else if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    else if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    break;
                                case 4:
                                    if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    else if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    else if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    break;
                                default:
                                    variable.send_index = 1;
                                    break;
                            }
                        }
                        else
                        {
                            for (i = 1; i < 5; i++)
                            {
                                if (store[i].cmd == 3)
                                {
                                    variable.send_index = (byte)i;
                                    break;
                                }
                            }
                        }
                        // A pending station event_message becomes that station's cmd once and is
                        // cleared.
                        if (store[variable.send_index].event_message == 1) // 读取
                        {
                            store[variable.send_index].cmd = 1;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 2) // 写入
                        {
                            store[variable.send_index].cmd = 2;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 3) // 读取历史记录
                        {
                            store[variable.send_index].cmd = 3;
                            store[variable.send_index].event_message = 0;
                        }
                        // A station that is not linked gets the handshake read at its own address
                        // each turn, until a reply matches its model.
                        if (!store[variable.send_index].conect)
                        {
                            state.sennd_buffer[0] = header_address[0];
                            state.sennd_buffer[1] = header_address[1];
                            state.sennd_buffer[2] = header_address[2];
                            state.sennd_buffer[3] = header_address[3];
                            state.sennd_buffer[4] = header_address[4];
                            state.sennd_buffer[5] = 6;
                            state.sennd_buffer[6] = (byte)store[variable.send_index].addr_com;
                            state.sennd_buffer[7] = 0x03;
                            state.sennd_buffer[8] = addr_num_conect[0];
                            state.sennd_buffer[9] = addr_num_conect[1];
                            state.sennd_buffer[10] = addr_num_conect[2];
                            state.sennd_buffer[11] = addr_num_conect[3];
                            Send(state.workSocket, state.sennd_buffer, 12);
                        }
                        else
                        {
                            switch (store[variable.send_index].cmd)
                            {
                                case 1:
                                    state.sennd_buffer[0] = header_address[0];
                                    state.sennd_buffer[1] = header_address[1];
                                    state.sennd_buffer[2] = header_address[2];
                                    state.sennd_buffer[3] = header_address[3];
                                    state.sennd_buffer[4] = header_address[4];
                                    state.sennd_buffer[5] = 6;
                                    state.sennd_buffer[6] = (byte)store[variable.send_index].addr_com;
                                    state.sennd_buffer[7] = 0x03;
                                    // Poll read of 0x7F = 127 registers from 0x1000, filling
                                    // Rx_status[0..126] from a 254-byte reply.
                                    state.sennd_buffer[8] = 0x10;
                                    state.sennd_buffer[9] = 0x00;
                                    state.sennd_buffer[10] = 0x00;
                                    state.sennd_buffer[11] = 0x7f;
                                    Send(state.workSocket, state.sennd_buffer, 12);
                                    break;
                                case 2: //写入	
                                    state.sennd_buffer[0] = header_address[0];
                                    state.sennd_buffer[1] = header_address[1];
                                    state.sennd_buffer[2] = header_address[2];
                                    state.sennd_buffer[3] = header_address[3];
                                    // Length is 7 + 2 × Tx_num: Tx_num 3 gives 13 (0x00 0x0D) and
                                    // a 19-byte frame. The values come from Tx_status and go to
                                    // start_addr onward.
                                    state.sennd_buffer[4] = (byte)((7 + store[variable.send_index].Tx_num * 2) >> 8);
                                    state.sennd_buffer[5] = (byte)((7 + store[variable.send_index].Tx_num * 2) & 0xff);
                                    state.sennd_buffer[6] = (byte)store[variable.send_index].addr_com;
                                    state.sennd_buffer[7] = 0x10;
                                    state.sennd_buffer[8] = (byte)(store[variable.send_index].start_addr >> 8);
                                    state.sennd_buffer[9] = (byte)(store[variable.send_index].start_addr & 0xff);
                                    state.sennd_buffer[10] = (byte)(store[variable.send_index].Tx_num >> 8);
                                    state.sennd_buffer[11] = (byte)(store[variable.send_index].Tx_num & 0xff);
                                    k = 12;
                                    state.sennd_buffer[k++] = (byte)(store[variable.send_index].Tx_num * 2);
                                    for (i = 0; i < store[variable.send_index].Tx_num; i++)
                                    {
                                        state.sennd_buffer[k++] = (byte)(store[variable.send_index].Tx_status[i] >> 8);
                                        state.sennd_buffer[k++] = (byte)(store[variable.send_index].Tx_status[i] & 0xff);
                                    }
                                    Send(state.workSocket, state.sennd_buffer, 13 + store[variable.send_index].Tx_num * 2);
                                    break;
                                case 3: //读取历史记录
                                    // Each history page starts 62 registers after the previous
                                    // one, so page 1 is at 0x203E. The count byte is 62.
                                    int addr = 0X2000 + history_number * store[variable.send_index].index_cnt;
                                    state.sennd_buffer[0] = header_address[0];
                                    state.sennd_buffer[1] = header_address[1];
                                    state.sennd_buffer[2] = header_address[2];
                                    state.sennd_buffer[3] = header_address[3];
                                    state.sennd_buffer[4] = header_address[4];
                                    state.sennd_buffer[5] = 6;
                                    state.sennd_buffer[6] = (byte)store[variable.send_index].addr_com;
                                    state.sennd_buffer[7] = 0x03;
                                    state.sennd_buffer[8] = (byte)(addr >> 8);
                                    state.sennd_buffer[9] = (byte)(addr & 0xff);
                                    state.sennd_buffer[10] = 0x00;
                                    state.sennd_buffer[11] = (byte)history_number;
                                    Send(state.workSocket, state.sennd_buffer, 12);
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Judges the previous cycle: error or a missing reply counts as one failed cycle. Only the
        /// first error while para.error_log is false aborts a session at once. Later errors end a
        /// session after five failed cycles with a message chosen by cmd and error_type, or, in
        /// polling mode, unlink the current station after five.
        /// </summary>
        private void receive_network()
        {
            if (!login.Network_Open)
            {
                error = 1;
            }
            if (variable.index == 0 && flag_config == 0) return;
            if (!received_network)
            {
                error = 1;
            }
            if (error > 0)
            {
                // para.error_log is only cleared again by open_usb, so on the network this
                // immediate abort happens once.
                if (!para.error_log)
                {
                    para.error_cnt = 0;
                    para.conect = false;
                    flag_config = 0;
                    para.error_com = 1;
                    store[variable.send_index].error_type = 0;
                    para.cmd = 0;
                    para.error_log = true;
                }
                else if (flag_config > 0)
                {
                    // Session failures: five failed cycles in a row end the session. error_type 1
                    // (model mismatch) shows ModuleError and 2 shows DisabledRunning for writes;
                    // otherwise the read or write error is shown. Generic failures also mark the
                    // link down so it reconnects.
                    para.error_cnt++;
                    if (para.error_cnt >= 5)
                    {
                        para.error_cnt = 0;
                        para.conect = false;
                        flag_config = 0;
                        para.error_com = 1;
                        if (para.cmd == 1 || para.cmd == 4)
                        {
                            if (form_eixt(_config)) // 配置界面存在时刷新
                            {
                                _config.timer_success.Enabled = true;
                            }
                            if (store[variable.send_index].error_type == 1)
                            {
                                MessageBox.Show(GetString("ModuleError"));
                            }
                            else
                            {
                                login.Network_Open = false;
                                MessageBox.Show(GetString("ReadError"));
                            }
                        }
                        else if (para.cmd == 2 || para.cmd == 5)
                        {
                            if (form_eixt(_config)) // 配置界面存在时刷新
                            {
                                _config.timer_success.Enabled = true;
                            }
                            if (store[variable.send_index].error_type == 1)
                            {
                                MessageBox.Show(GetString("ModuleError"));
                            }
                            else if (store[variable.send_index].error_type == 2)
                            {
                                MessageBox.Show(GetString("DisabledRunning"));
                            }
                            else
                            {
                                login.Network_Open = false;
                                MessageBox.Show(GetString("WriteError"));
                            }
                        }
                        else if (para.cmd == 3) // logo读取错误
                        {
                            if (form_eixt(_config)) // 配置界面存在时刷新
                            {
                                _config.timer_success.Enabled = true;
                            }
                            if (store[variable.send_index].error_type == 1)
                            {
                                login.Network_Open = false;
                                MessageBox.Show(GetString("ModuleError"));
                            }
                            else if (store[variable.send_index].error_type == 2)
                            {
                                MessageBox.Show(GetString("DisabledRunning"));
                            }
                            else
                            {
                                login.Network_Open = false;
                                MessageBox.Show(GetString("WriteError"));
                                para.logo_error = true;
                            }
                        }
                        // Whatever the command, the session leaves with cmd 0 and a cleared error
                        // type, so the next event_message starts cleanly.
                        para.send_svn = false;
                        store[variable.send_index].error_type = 0;
                        para.cmd = 0;
                    }
                }
                else
                {
                    // Polling failures: after five missed replies the station is marked in error
                    // and unlinked, so it gets the handshake again. error_cnt restarts at 3, so
                    // while the station stays silent the next trigger comes two cycles later.
                    store[variable.send_index].error_cnt++;
                    if (store[variable.send_index].error_cnt >= 5)
                    {
                        // A history read that fails is flagged with history_error and dropped back
                        // to poll reads, which lets the round-robin resume.
                        if (store[variable.send_index].cmd == 3) store[variable.send_index].history_error = true;
                        store[variable.send_index].error_cnt = 3;
                        store[variable.send_index].error_com = 1;
                        store[variable.send_index].cmd = 1;
                        store[variable.send_index].conect = false;
                    }
                }
            }
        }
        #endregion

        #region DC70MR 机器人 USB 通信
        public Hid usbHid = null;
        /// <summary>
        /// Byte count of the last accepted HID report or network chunk.
        /// </summary>
        private int res = 0;
        private int history_number = 62;
        /// <summary>
        /// Set when a firmware update starts, so RunWorkerCompleted stops queueing cycles.
        /// </summary>
        public static bool stop_backwork = false;
        /// <summary>
        /// Handles one HID report. Reports arrive off the UI thread and are raised again through
        /// Invoke, so all parsing runs on the UI thread. The frame's length and CRC are checked
        /// before para or store are updated, the same way as for serial replies.
        /// </summary>
        private void usb_DataReceived(object sender, EventArgs e)
        {
            report r = (report)e;
            int j = 0;
            int count = 0;
            error = 0;
            if (InvokeRequired)
            {
                try
                {
                    this.Invoke(new EventHandler(usb_DataReceived), new object[] { sender, e });
                }
                catch (Exception)
                {
                    Console.WriteLine("数据出错");
                }
                return;
            }

            // Same update-answer handling as the network path, but the progress bar is set
            // directly, and update_Page.Send_Pag_usb is called after every answer.
            if (para.update_log)
            {
                if (update_Page.fig_update == 0 && update_Page.update_event == 0) return;
                update_Page.num_usb = 0;
                Rx_Buffer = r.reportBuff;
                update_Page.num_usb = Rx_Buffer.Length;
                received_usb = true;
                if (update_Page.bag == 0)
                {
                    update_Page.update_event = 1;
                }
                else
                {
                    if (update_Page.g_usb < update_Page.bag)
                    {
                        if (Rx_Buffer[0] == 0x06)
                        {
                            update_Page.update_event = 2;
                            update_Page.resend = false;
                            update_Page.g_usb++;
                            update_Page.progressBar1.Value = update_Page.g_usb;
                            para.error_cnt = 0;
                        }
                        else
                        {
                            update_Page.resend = true;
                            update_Page.error_usb = 1;
                        }
                    }
                    else
                    {
                        if (Rx_Buffer[0] == 0x06 && Rx_Buffer[1] == 0x43)
                        {
                            update_Page.update_event = 5;
                            update_Page.resend = false;
                            para.error_cnt = 0;
                        }
                        else if (Rx_Buffer[0] == 0x06 && update_Page.update_event == 5)
                        {
                            update_Page.update_event = 6;
                            update_Page.resend = false;
                            para.error_cnt = 0;
                        }
                        else if (((update_Page.update_event == 2 || update_Page.update_event == 4) && Rx_Buffer[0] == 0x06) || Rx_Buffer[0] == 0x15)
                        {
                            update_Page.resend = false;
                            para.error_cnt = 0;
                            update_Page.update_event = 4;
                        }
                        else
                        {
                            update_Page.resend = true;
                            update_Page.error_usb = 1;
                        }
                    }
                }
                update_Page.Send_Pag_usb();
                return;
            }

            // A report that arrives while USB is flagged closed is marked failed but still parsed
            // below.
            if (!login.USB_Open)
            {
                error = 1;
                received_usb = false;
            }
            if (variable.index == 0 && flag_config == 0) return;

            //缓冲区存储使用情况
            res = 0;
            Rx_Buffer = r.reportBuff;
            res = Rx_Buffer.Length;
            //判断返回数据长度　串口初始化或意外掉线处理
            if (res == 0 || res < 2)
            {
                received_usb = false;
                error = 1;
            }
            else
            {
                received_usb = true;
                // Expected frame length j. Read replies (0x03, 0x30) are address, function, byte
                // count, data and two CRC bytes, so count + 5: 24 data bytes give 29. Write
                // acknowledgements (0x10, 0x80) are always 8 bytes. Any other function leaves j at
                // 0, and the range check rejects the report.
                if (Rx_Buffer[1] == 0x03 || Rx_Buffer[1] == 0x30)
                {
                    j = Rx_Buffer[2] + 5;
                }
                else if (Rx_Buffer[1] == 0x10 || Rx_Buffer[1] == 0x80)
                {
                    j = 8;
                }
                else
                {
                    received_usb = false;
                    error = 1;
                }
                // A j past the end of the report means the frame is cut short. The error is
                // recorded and nothing else changes.
                if (j < 2 || j > res)
                {
                    received_usb = false;
                    error = 1;
                    return;
                }
                // The CRC sits in the two bytes before j, with the first one read as the high
                // byte. Module_crc_16 returns its value byte-swapped to match this order.
                UInt16 tmwCRC2 = (UInt16)((Rx_Buffer[j - 2] << 8) + (Rx_Buffer[j - 1] & 0xff));
                if (tmwCRC2 != Module_crc_16(Rx_Buffer, j - 2))
                {
                    error = 1;
                }
                else
                {
                    if (flag_config > 0)
                    {
                        if (Rx_Buffer[1] == 0x03) // 读出寄存器组
                        {
                            // USB and serial frames have no header, so the handshake's ID word is
                            // at 21 and 22 and the version at 25 and 26, six bytes earlier than on
                            // the network.
                            if (!para.conect) // 未连接
                            {
                                para.svn[0] = Rx_Buffer[25];
                                para.svn[1] = Rx_Buffer[26];
                                variable.svn_read = para.svn[0] * 100 + para.svn[1];

                                if (Rx_Buffer[21] == variable.ID_BYTE[0] / 256 && Rx_Buffer[22] == variable.ID_BYTE[0] % 256)
                                {
                                    para.form_class_read = 1;
                                }
                                if ((Rx_Buffer[21] == variable.ID_BYTE[1] / 256 && Rx_Buffer[22] == variable.ID_BYTE[1] % 256))
                                {
                                    para.form_class_read = 2;
                                }
                                if (para.form_class == para.form_class_read)
                                {
                                    para.conect = true;
                                    para.error_cnt = 0;
                                    para.error_com = 0;
                                    store[variable.send_index].error_type = 0;
                                    // A good handshake returns at once, leaving error clear. The
                                    // first real command goes out with the next send.
                                    return;
                                }
                                else
                                {
                                    store[variable.send_index].error_type = 1;
                                    error = 1;
                                }
                            }
                            else // 已连接
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                count = Rx_Buffer[2]; // 包括所有字节的数量
                                if (para.cmd == 4) // 读取字节
                                {
                                    // cmd 4 copies count raw bytes into the current Rx_data row,
                                    // one byte per column.
                                    for (int i = 0; i < count; i++)
                                    {
                                        para.Rx_data[para.index + para.index_cnt, i] = Rx_Buffer[3 + i];
                                    }
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        para.flag_rd_finish = true;
                                        para.cmd = 0;
                                        flag_config = 0;
                                    }
                                }
                            }
                        }
                        else if (Rx_Buffer[1] == 0x30) // 读取数据
                        {
                            para.error_cnt = 0;
                            para.error_com = 0;
                            count = Rx_Buffer[2]; // 包括所有字节的数量
                            if (para.cmd == 1) // 读取字节
                            {
                                for (int i = 0, n = 0; i < count; n++)
                                {
                                    // Words are big-endian: 0x00 0x64 gives 100. A 250-byte reply
                                    // fills 125 columns.
                                    para.Rx_data[para.index + para.index_cnt, n] = (UInt16)((Rx_Buffer[3 + i++] << 8) + Rx_Buffer[3 + i++]);
                                }
                                para.index_cnt++;
                                if (para.index_cnt >= para.index_num)
                                {
                                    if (para.type == 1)
                                    {
                                        para.flag_curve = true;
                                        para.number_curve++;
                                    }
                                    para.flag_rd_finish = true;
                                    para.cmd = 0;
                                    flag_config = 0;
                                }
                            }
                        }
                        else if (Rx_Buffer[1] == 0x80) // 写入数据
                        {
                            para.error_cnt = 0;
                            para.error_com = 0;
                            if (para.cmd == 2) // 写入多个寄存器
                            {
                                para.Reg_addr = Rx_Buffer[2];
                                para.index_cnt++;
                                if (para.index_cnt >= para.index_num)
                                {
                                    // The listed index values end the session after the write. Any
                                    // other index triggers a fresh session that reads the written
                                    // rows back.
                                    if (para.index == 12 || para.index == 3 || para.index == 17 || para.index == 18) // 恢复出厂设置接收到后直接返回命令空闲，连接断开并断电
                                    {
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                    else
                                    {
                                        para.index_cnt = 0;
                                        para.event_message = 1;
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                }
                            }
                            else if (para.cmd == 5) // 写入寄存器
                            {
                                para.Reg_addr = Rx_Buffer[2];
                                para.index_cnt++;
                                if (para.index_cnt >= para.index_num)
                                {
                                    para.cmd = 0;
                                    para.flag_wr_finish = true;
                                    flag_config = 0;
                                }
                            }
                            else if (para.cmd == 3) // 写入logo包
                            {
                                para.Reg_addr = Rx_Buffer[2];
                                if (para.index_cnt >= para.index_num)
                                {
                                    para.cmd = 0;
                                    para.flag_wr_finish = true;
                                    flag_config = 0;
                                }
                                para.index_cnt++;
                            }
                        }
                    }
                    else
                    {
                        #region 多通讯
                        // Polling mode: any accepted reply clears the current station's failure
                        // count before the function code is examined.
                        store[variable.send_index].error_cnt = 0;
                        store[variable.send_index].error_com = 0;
                        if (Rx_Buffer[1] == 0x03) // 读出寄存器组
                        {
                            if (!store[variable.send_index].conect) // 未连接
                            {
                                // Only an answer from the station's own address can link it. The
                                // model must also match the slot's form_class.
                                if (Rx_Buffer[0] == store[variable.send_index].addr_com)
                                {
                                    if (Rx_Buffer[21] == variable.ID_BYTE[0] / 256 && Rx_Buffer[22] == variable.ID_BYTE[0] % 256)
                                    {
                                        store[variable.send_index].form_class_read = 1;
                                    }
                                    if ((Rx_Buffer[21] == variable.ID_BYTE[1] / 256 && Rx_Buffer[22] == variable.ID_BYTE[1] % 256))
                                    {
                                        store[variable.send_index].form_class_read = 2;
                                    }
                                    if (store[variable.send_index].form_class == store[variable.send_index].form_class_read)
                                    {
                                        store[variable.send_index].conect = true;
                                    }
                                }
                            }
                            else // 已连接
                            {
                                count = Rx_Buffer[2]; // 包括所有字节的数量
                                if (store[variable.send_index].cmd == 1) // 读取字节
                                {
                                    for (int i = 0, n = 0; i < count; n++)
                                    {
                                        // Poll words go to Rx_status in order. A 254-byte reply
                                        // fills entries 0 to 126.
                                        store[variable.send_index].Rx_status[n] = (UInt16)((Rx_Buffer[3 + i++] << 8) + Rx_Buffer[3 + i++]);
                                    }
                                    store[variable.send_index].flag_finish = true;
                                    store[variable.send_index].flag_finish1 = true; // setup参考tag相等
                                }
                                else if (store[variable.send_index].cmd == 3) // 读取历史记录
                                {
                                    for (int i = 0, n = 0; i < count;n++ )
                                    {
                                        // History page index_cnt becomes Rx_history row index_cnt.
                                        // Reaching index_num pages returns the station to cmd 1.
                                        store[variable.send_index].Rx_history[store[variable.send_index].index_cnt, n] = (UInt16)((Rx_Buffer[3 + i++] << 8) + Rx_Buffer[3 + i++]);
                                    }
                                    store[variable.send_index].index_cnt++;
                                    if (store[variable.send_index].index_cnt >= store[variable.send_index].index_num)
                                    {
                                        store[variable.send_index].cmd = 1;
                                        store[variable.send_index].history_finish = true;
                                    }
                                }
                            }
                        }
                        else if (Rx_Buffer[1] == 0x10) // 写入多个寄存器
                        {
                            // A write acknowledgement marks completion, and poll reads resume for
                            // this station.
                            store[variable.send_index].flag_finish = true;
                            store[variable.send_index].cmd = 1;
                        }
                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// Only moves itself onto the UI thread. Opening the device is left to open_usb, called
        /// from the worker loop or check_usb_timer.
        /// </summary>
        private void usb_DeviceArrived(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usb_DeviceArrived), new object[] { sender, e });
                return;
            }
        }
        /// <summary>
        /// Marks USB closed on the UI thread. The next worker cycle then drops the link flags and
        /// calls open_usb.
        /// </summary>
        private void usb_DeviceRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(usb_DeviceRemoved), new object[] { sender, e });
                return;
            }
            login.USB_Open = false;
        }
        /// <summary>
        /// Opens USB only when it is the chosen transport, not yet open and the device is present.
        /// It then queues a one-row session: address 16, addr_num row 0, index_num 0 and
        /// event_message 1. The next send starts with the handshake, and the first read reply
        /// already satisfies index_cnt &gt;= index_num (1 &gt;= 0).
        /// </summary>
        public void open_usb()
        {
            if (login.Usb_choose)
            {
                if (!login.USB_Open)
                {
                    if (usbHid.CheckDevicePresent())
                    {
                        login.USB_Open = true;
                        // check_usb_timer keeps calling open_usb, which returns at once while USB
                        // is open.
                        check_usb_timer.Enabled = true;
                        para.error_log = false;
                        para.addr_com = 16;
                        para.index = 0;
                        para.index_cnt = 0;
                        para.index_num = 0;
                        para.event_message = 1;
                        para.flag_rd_data = false;
                        para.flag_rd_finish = false;
                    }
                }
            }
        }
        #endregion

        #region crc16校验码计算
        /// <summary>
        /// Modbus CRC-16 over the first len bytes (start 0xFFFF, reflected polynomial 0xA001, least
        /// significant bit first). The result is returned with its two bytes swapped, so writing
        /// value &gt;&gt; 8 first puts the CRC's low byte on the wire first. A CRC of 0x1234 is
        /// returned as 0x3412.
        /// </summary>
        public static int Module_crc_16(byte[] p, int len)
        {
            int i, j;
            int crc_check = 0xFFFF;
            for (j = 0; j < len; j++)
            {
                crc_check ^= p[j];
                for (i = 0; i < 8; i++)
                {
                    int do_xor = crc_check & 0x0001;
                    crc_check >>= 1;
                    crc_check &= 0x7FFF;
                    if (do_xor == 1)
                    {
                        crc_check ^= 0xA001;
                    }
                    crc_check &= 0xFFFF;
                }
            }
            // The swap: temp takes the high byte and mod the low byte, then they are recombined in
            // reverse order.
            int temp = crc_check >> 8;
            int mod = crc_check % 0x100;
            crc_check = (mod << 8 | temp);
            return crc_check;
        }
        /// <summary>
        /// Same CRC as Module_crc_16, returned without the byte swap, so 0x1234 stays 0x1234.
        /// </summary>
        public static int Module_crc_16_1(byte[] p, int len)
        {
            int i, j;
            int crc_check = 0xFFFF;
            for (j = 0; j < len; j++)
            {
                crc_check ^= p[j];
                for (i = 0; i < 8; i++)
                {
                    int do_xor = crc_check & 0x0001;
                    crc_check >>= 1;
                    crc_check &= 0x7FFF;
                    if (do_xor == 1)
                    {
                        crc_check ^= 0xA001;
                    }
                    crc_check &= 0xFFFF;
                }
            }
            return crc_check;
        }
        #endregion
        /// <summary>
        /// Judges the previous USB cycle with the same rules as receive_network. On a session
        /// failure it only shows the message and refreshes the config page; it does not mark USB
        /// closed, so no reconnect is forced.
        /// </summary>
        private void receive_usb()
        {
            if (!login.USB_Open)
            {
                error = 1;
            }
            // Without a station or session there is no request to judge, so nothing is counted.
            if (variable.index == 0 && flag_config == 0) return;
            if (!received_usb)
            {
                error = 1;
            }
            if (error > 0)
            {
                // The first error after open_usb aborts the running session at once and sets
                // error_log. Later errors are counted instead.
                if (!para.error_log)
                {
                    para.error_cnt = 0;
                    para.conect = false;
                    flag_config = 0;
                    para.error_com = 1;
                    store[variable.send_index].error_type = 0;
                    para.cmd = 0;
                    para.error_log = true;
                }
                else
                {
                    if (flag_config > 0)
                    {
                        // Five consecutive failed cycles end the session. Each branch below
                        // refreshes the config page, if one was created, before showing its
                        // message.
                        para.error_cnt++;
                        if (para.error_cnt >= 5)
                        {
                            para.error_cnt = 0;
                            para.conect = false;
                            flag_config = 0;
                            para.error_com = 1;
                            if (para.cmd == 1 || para.cmd == 4)
                            {
                                if (store[variable.send_index].error_type == 1)
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("ModuleError"));
                                }
                                else
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("ReadError"));
                                }
                            }
                            else if (para.cmd == 2 || para.cmd == 5)
                            {
                                if (store[variable.send_index].error_type == 1)
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("ModuleError"));
                                }
                                else if (store[variable.send_index].error_type == 2)
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("DisabledRunning"));
                                }
                                else
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("WriteError"));
                                }
                            }
                            else if (para.cmd == 3) // logo读取错误
                            {
                                if (store[variable.send_index].error_type == 1)
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("ModuleError"));
                                }
                                else if (store[variable.send_index].error_type == 2)
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("DisabledRunning"));
                                }
                                else
                                {
                                    if (form_eixt(_config)) // 配置界面存在时刷新
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("WriteError"));
                                    para.logo_error = true;
                                }
                            }
                            para.send_svn = false;
                            store[variable.send_index].error_type = 0;
                            para.cmd = 0;
                        }
                    }
                    else
                    {
                        // In polling mode, five missed replies unlink the station. Restarting
                        // error_cnt at 3 repeats the trigger every two further failures.
                        store[variable.send_index].error_cnt++;
                        if (store[variable.send_index].error_cnt >= 5)
                        {
                            if (store[variable.send_index].cmd == 3) store[variable.send_index].history_error = true;
                            store[variable.send_index].error_cnt = 3;
                            store[variable.send_index].error_com = 1;
                            store[variable.send_index].cmd = 1;
                            store[variable.send_index].conect = false;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds the next request as a bare serial-style frame (address, function, four bytes,
        /// optional data, CRC) and writes it as one HID report. The session and polling steps match
        /// send_netWork.
        /// </summary>
        private void send_usb()
        {
            int i;
            int j;
            int k = 0;
            int m;
            // Snapshot of index_cnt taken on entry. The logo frame uses it as its packet number.
            int param_index_cnt = para.index_cnt;
            if (login.USB_Open)
            {
                if (variable.index == 0 && flag_config == 0 && para.event_message == 0) return;
                if (!login.USB_Open) return;
                if (para.event_message > 0)
                {
                    if (flag_config == 0)
                    {
                        flag_config = 1;
                        para.index_cnt = 0;
                        para.error_cnt = 0;
                        para.conect = false;
                        para.cmd = (byte)para.event_message;
                    }
                    para.event_message = 0;
                }

                // Cleared before the report goes out, so a reply handled before the next cycle
                // sets it again.
                received_usb = false;
                if (flag_config > 0)
                {
                    if (!para.conect)
                    {
                        // Handshake frame: address, function 0x03, the four addr_num_conect bytes
                        // and the CRC at 6 and 7.
                        Tx_buffer[0] = para.addr_com;
                        Tx_buffer[1] = 0x03;
                        Tx_buffer[2] = addr_num_conect[0];
                        Tx_buffer[3] = addr_num_conect[1];
                        Tx_buffer[4] = addr_num_conect[2];
                        Tx_buffer[5] = addr_num_conect[3];
                        i = Module_crc_16(Tx_buffer, 6);
                        Tx_buffer[6] = (byte)(i >> 8);
                        Tx_buffer[7] = (byte)(i & 0xff);
                        report r = new report(0, Tx_buffer);
                        usbHid.Write(r);
                    }
                    else
                    {
                        if (para.event_message == 1) para.cmd = 1;
                        else if (para.event_message == 2) para.cmd = 2;
                        else if (para.event_message == 3) para.cmd = 3;
                        else if (para.event_message == 4) para.cmd = 4;
                        else if (para.event_message == 5) para.cmd = 5;
                        switch (para.cmd)
                        {
                            case 1: // 读取寄存器组
                                Tx_buffer[0] = para.addr_com;
                                Tx_buffer[1] = 0x30;
                                Tx_buffer[2] = addr_num[para.index + para.index_cnt, 0];
                                Tx_buffer[3] = addr_num[para.index + para.index_cnt, 1];
                                Tx_buffer[4] = addr_num[para.index + para.index_cnt, 2];
                                // Model 1, or any row set other than index 0, uses the table's
                                // count. Otherwise config_number replaces it.
                                if (para.form_class == 1 || para.index != 0)
                                {
                                    Tx_buffer[5] = addr_num[para.index + para.index_cnt, 3];
                                }
                                else
                                {
                                    Tx_buffer[5] = (byte)config_number;
                                }
                                i = Module_crc_16(Tx_buffer, 6);
                                Tx_buffer[6] = (byte)(i >> 8);
                                Tx_buffer[7] = (byte)(i & 0xff);
                                report r = new report(0, Tx_buffer);
                                usbHid.Write(r);
                                break;
                            case 2: // 写入多个寄存器
                                Tx_buffer[0] = para.addr_com;
                                Tx_buffer[1] = 0x80;
                                Tx_buffer[2] = addr_num[para.index + para.index_cnt, 0];
                                Tx_buffer[3] = addr_num[para.index + para.index_cnt, 1];
                                Tx_buffer[4] = addr_num[para.index + para.index_cnt, 2];
                                if (para.form_class == 1 || para.index != 0)
                                {
                                    Tx_buffer[5] = addr_num[para.index + para.index_cnt, 3];
                                }
                                else
                                {
                                    Tx_buffer[5] = (byte)config_number;
                                }
                                // The byte count is twice the register count: count 4 gives 8,
                                // with data at 7 to 14 and the CRC at 15 and 16.
                                Tx_buffer[6] = (byte)(Tx_buffer[5] * 2);
                                for (j = 0, m = 0; j < Tx_buffer[6]; m++)
                                {
                                    Tx_buffer[7 + j++] = (byte)(para.Tx_data[para.index + para.index_cnt, m] >> 8);
                                    Tx_buffer[7 + j++] = (byte)(para.Tx_data[para.index + para.index_cnt, m] & 0xff);
                                }
                                k = Tx_buffer[6];
                                k += 7;
                                i = Module_crc_16(Tx_buffer, k);
                                Tx_buffer[k] = (byte)(i >> 8);
                                Tx_buffer[k + 1] = (byte)(i & 0xff);
                                r = new report(0, Tx_buffer);
                                usbHid.Write(r);
                                break;
                            case 3: // 写入logo
                                Tx_buffer[0] = para.addr_com;
                                Tx_buffer[1] = 0x80;
                                Tx_buffer[2] = logo_addr[0];
                                Tx_buffer[3] = logo_addr[1];
                                // Logo packet: bytes 4 and 5 carry the packet number, byte 6 is 0,
                                // and 256 image bytes follow from offset index_cnt × 256 (packet 3
                                // takes bytes 768 to 1023). The CRC covers the 263 bytes before
                                // it.
                                Tx_buffer[4] = (byte)(param_index_cnt >> 8);
                                Tx_buffer[5] = (byte)(param_index_cnt & 0xff);
                                Tx_buffer[6] = 0;
                                for (i = 0; i < 256; i++) Tx_buffer[7 + i] = (byte)para.logo_data[para.index_cnt * 256 + i];
                                k = 263;
                                i = Module_crc_16(Tx_buffer, k);
                                Tx_buffer[k] = (byte)(i >> 8);
                                Tx_buffer[k + 1] = (byte)(i & 0xff);
                                r = new report(0, Tx_buffer);
                                usbHid.Write(r);
                                break;
                            case 4: // 读寄存器操作
                                Tx_buffer[0] = para.addr_com;
                                Tx_buffer[1] = 0x03;
                                Tx_buffer[2] = addr_num[para.index + para.index_cnt, 0];
                                Tx_buffer[3] = addr_num[para.index + para.index_cnt, 1];
                                Tx_buffer[4] = addr_num[para.index + para.index_cnt, 2];
                                Tx_buffer[5] = addr_num[para.index + para.index_cnt, 3];
                                i = Module_crc_16(Tx_buffer, 6);
                                Tx_buffer[6] = (byte)(i >> 8);
                                Tx_buffer[7] = (byte)(i & 0xff);
                                r = new report(0, Tx_buffer);
                                usbHid.Write(r);
                                break;
                            case 5: // 写入单个寄存器
                                Tx_buffer[0] = para.addr_com;
                                Tx_buffer[1] = 0x80;
                                Tx_buffer[2] = addr_num[para.index + para.index_cnt, 0];
                                Tx_buffer[3] = addr_num[para.index + para.index_cnt, 1];
                                Tx_buffer[4] = addr_num[para.index + para.index_cnt, 2];
                                Tx_buffer[5] = addr_num[para.index + para.index_cnt, 3];
                                Tx_buffer[6] = (byte)(Tx_buffer[5] * 2);
                                for (j = 0; j < Tx_buffer[6]; j++)
                                {
                                    // One Tx_data entry per data byte, low byte only: count 2
                                    // sends entries 0 to 3.
                                    Tx_buffer[7 + j] = (byte)(para.Tx_data[para.index + para.index_cnt, j]);
                                }
                                k = Tx_buffer[6];
                                k += 7;
                                i = Module_crc_16(Tx_buffer, k);
                                Tx_buffer[k] = (byte)(i >> 8);
                                Tx_buffer[k + 1] = (byte)(i & 0xff);
                                r = new report(0, Tx_buffer);
                                usbHid.Write(r);
                                break;
                        }
                    }
                }
                else
                {
                    // 轮询变频器
                    if (variable.index > 0)
                    {
                        // History reads take priority over the round-robin, as in send_netWork.
                        if (store[1].cmd != 3 && store[2].cmd != 3 && store[3].cmd != 3 && store[4].cmd != 3)
                        {
                            // Next occupied slot after the current one, wrapping from 4 to 1. With
                            // index 0b0101 (slots 1 and 3) the order is 1, 3, 1, 3.
                            switch (variable.send_index) // 分配轮询站点
                            {
                                case 1:
                                    if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    else if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    else if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    break;
                                case 2:
                                    if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    else if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    else if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    break;
                                case 3:
                                    if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    else if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    else if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    break;
                                case 4:
                                    if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    else if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    else if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    break;
                                default:
                                    variable.send_index = 1;
                                    break;
                            }
                        }
                        else
                        {
                            for (i = 1; i < 5; i++)
                            {
                                if (store[i].cmd == 3)
                                {
                                    variable.send_index = (byte)i;
                                    break;
                                }
                            }
                        }
                        if (store[variable.send_index].event_message == 1) // 读取
                        {
                            store[variable.send_index].cmd = 1;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 2) // 写入
                        {
                            store[variable.send_index].cmd = 2;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 3) // 读取历史记录
                        {
                            store[variable.send_index].cmd = 3;
                            store[variable.send_index].event_message = 0;
                        }
                        // An unlinked station gets the handshake at its own address until its
                        // model matches.
                        if (!store[variable.send_index].conect)
                        {
                            Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                            Tx_buffer[1] = 0x03;
                            Tx_buffer[2] = addr_num_conect[0];
                            Tx_buffer[3] = addr_num_conect[1];
                            Tx_buffer[4] = addr_num_conect[2];
                            Tx_buffer[5] = addr_num_conect[3];
                            i = Module_crc_16(Tx_buffer, 6);
                            Tx_buffer[6] = (byte)(i >> 8);
                            Tx_buffer[7] = (byte)(i & 0xff);
                            report r = new report(0, Tx_buffer);
                            usbHid.Write(r);
                        }
                        else
                        {
                            switch (store[variable.send_index].cmd)
                            {
                                case 1: // 读取
                                    // Poll read of 127 registers from 0x1000. The reply is 5 + 254
                                    // = 259 bytes long.
                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x03;
                                    Tx_buffer[2] = 0x10;
                                    Tx_buffer[3] = 0x00;
                                    Tx_buffer[4] = 0x00;
                                    Tx_buffer[5] = 0x7f;
                                    i = Module_crc_16(Tx_buffer, 6);
                                    Tx_buffer[6] = (byte)(i >> 8);
                                    Tx_buffer[7] = (byte)(i & 0xff);
                                    report r = new report(0, Tx_buffer);
                                    usbHid.Write(r);
                                    break;
                                case 2: //写入	
                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x10;
                                    // Block write: start_addr and Tx_num big-endian, byte count
                                    // Tx_num × 2, then the Tx_status words and the CRC. Tx_num 3
                                    // gives a 15-byte frame.
                                    Tx_buffer[2] = (byte)(store[variable.send_index].start_addr >> 8);
                                    Tx_buffer[3] = (byte)(store[variable.send_index].start_addr & 0xff);
                                    Tx_buffer[4] = (byte)(store[variable.send_index].Tx_num >> 8);
                                    Tx_buffer[5] = (byte)(store[variable.send_index].Tx_num & 0xff);
                                    m = 6;
                                    Tx_buffer[m++] = (byte)(store[variable.send_index].Tx_num * 2);

                                    for (i = 0; i < store[variable.send_index].Tx_num; i++)
                                    {
                                        Tx_buffer[m++] = (byte)(store[variable.send_index].Tx_status[i] >> 8);
                                        Tx_buffer[m++] = (byte)(store[variable.send_index].Tx_status[i] & 0xff);
                                    }

                                    i = Module_crc_16(Tx_buffer, m);
                                    Tx_buffer[m++] = (byte)(i >> 8);
                                    Tx_buffer[m++] = (byte)(i & 0xff);
                                    report w = new report(0, Tx_buffer);
                                    usbHid.Write(w);
                                    break;
                                case 3: //读取历史记录
                                    // History page address 0x2000 + 62 × index_cnt: page 3 gives
                                    // 0x20BA, sent as 0x20 0xBA.
                                    int addr = 0X2000 + history_number * store[variable.send_index].index_cnt;
                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x03;
                                    Tx_buffer[2] = (byte)(addr >> 8);
                                    Tx_buffer[3] = (byte)(addr & 0xff);
                                    Tx_buffer[4] = 0x00;
                                    Tx_buffer[5] = (byte)history_number;
                                    i = Module_crc_16(Tx_buffer, 6);
                                    Tx_buffer[6] = (byte)(i >> 8);
                                    Tx_buffer[7] = (byte)(i & 0xff);
                                    r = new report(0, Tx_buffer);
                                    usbHid.Write(r);
                                    break;
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region  窗口主页 操作
        #region 窗口主页加载
        /// <summary>
        /// Every child control is tried as an MdiClient, and the cast exception for all other
        /// controls is swallowed. Then the login page is shown as an MDI child in the centre of the
        /// window.
        /// </summary>
        private void homepage_Load(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                try
                {
                    MdiClient client = (MdiClient)c;
                    client.BackColor = this.BackColor;// 设置MDI的背景和主窗口一样即可消除闪烁
                }
                catch (InvalidCastException)
                {
                }
            }
            login childform = new login(this);
            childform.MdiParent = this;
            childform.StartPosition = FormStartPosition.Manual;
            // Centring: a window 1000 wide and a child 300 wide give x = 500 − 150 = 350, and the
            // same for y.
            childform.Location = new Point(this.Width / 2 - childform.Width / 2, this.Height / 2 - childform.Height / 2);
            childform.Show();
        }
        #endregion

        #region 常规界面

        private void com_Click(object sender, EventArgs e)
        {

            // The port dialog is modal, so this handler waits until it is closed.
            com com = new com(this);
            com.ShowDialog();
        }
        private void exit_Click(object sender, EventArgs e)
        {
            // The serial port is closed before the window. The FormClosing handler then asks for
            // confirmation.
            if(m_serialPort.IsOpen) m_serialPort.Close();
            System.Threading.Thread.Sleep(100);
            this.Close();
        }
        #endregion

        #region 菜单界面
        /// <summary>
        /// Needs admin_en above 0. Closing all station windows empties variable.index, so station
        /// polling stops while the config page is open. The page is kept in _config so the receive
        /// code can start its timer_success after a failure.
        /// </summary>
        private void config_Click(object sender, EventArgs e)
        {
            if (admin_en == 0) return;
            #region 子窗口关闭
            Close_All_SubWindow();
            #endregion
            groupBox1.Visible = false;
            _config = new config(this);
            _config.MdiParent = this;
            _config.StartPosition = FormStartPosition.Manual;
            _config.Location = new Point(10, 5);
            _config.Show();
        }               
        
        /// <summary>
        /// Closes every station window (childA for model 1, childB for model 2). It clears the
        /// address and link of all four slots and empties variable.index and the selection, which
        /// stops station polling in send_*.
        /// </summary>
        private void Close_All_SubWindow()
        {
            int i;
            for (i = 1; i < 5; i++)
            {
                if ((variable.index & (1 << (i - 1))) > 0)
                {
                    switch (store[i].form_class)
                    {
                        case 1:
                            variable.childA[i].Close();
                            break;
                        case 2:
                            variable.childB[i].Close();
                            break;
                    }
                }
                store[i].addr_com = 0;
                store[i].conect = false;
            }
            variable.index = 0;
            variable.serlect = 0;
        }
        /// <summary>
        /// Returns false after showing the port dialog when no transport is open, so callers abort
        /// their action.
        /// </summary>
        public bool Uart_Open_Check()
        {
            if (!login.Uart_Open && !login.USB_Open && !login.Network_Open)
            {
                com com = new com(this);
                com.ShowDialog();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Unlinks the slot and zeroes all 500 Rx_status words, the size allocated in the
        /// constructor.
        /// </summary>
        public void Clear_store(int store_index)
        {
            store[store_index].conect = false;
            for (int i = 0; i < 500; i++) store[store_index].Rx_status[i] = 0;
        }
        /// <summary>
        /// Loads a project (.dat) of up to four stations. It needs an open transport and a valid
        /// marker entry. It then closes the current windows, clears all five slots, and rebuilds a
        /// window and slot for each bit of the saved mask.
        /// </summary>
        private void load_button_Click(object sender, EventArgs e)
        {
            int i, n, j, k;
            int form_class, addr_com;
            string station_name, password;
            int top;
            StringList mylist = new StringList();
            string seting_patch = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            #region 寻找端口
            if (!login.Uart_Open && !login.USB_Open && !login.Network_Open)
            {
                com com = new com(this);
                com.ShowDialog();
                return;
            }
            #endregion
            openFileDialog.Filter = "dat|*.dat";
            openFileDialog.InitialDirectory = seting_patch + "project";
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mylist.LoadFromFile(openFileDialog.FileName);
                // The first entry must be the marker written by save_button_Click. Otherwise
                // nothing is changed.
                if (mylist[0] != "1=zenlaza")
                {
                    MessageBox.Show(GetString("OpenError"));
                    return;
                }
                // The second entry is the saved variable.index mask, where bit i stands for slot i
                // + 1.
                k = int.Parse(mylist[1].Substring(mylist[1].LastIndexOf('=') + 1));
                for (i = 0; i < 4; i++) if ((variable.index & 1 << i) > 0)
                    {
                        j = i + 1;
                        switch (store[j].form_class)
                        {
                            case 1:
                                variable.childA[j].Close();
                                break;
                            case 2:
                                variable.childB[j].Close();
                                break;
                        }
                    }
                for (i = 0; i < 5; i++)
                {
                    Clear_store(i);
                }
                variable.index = 0;
                for (i = 0; i < 4; i++)
                {
                    if ((k & 1 << i) > 0)
                    {
                        j = i + 1;
                        // Each slot has five entries starting at 2 + 5 × i: model, address, name,
                        // password and X position. Slot 3 (i = 2) uses entries 12 to 16. int.Parse
                        // throws on a non-numeric value, and that is not caught here.
                        n = (2 + 5 * i);
                        form_class = int.Parse(mylist[n].Substring(mylist[n].LastIndexOf('=') + 1));
                        n++;
                        addr_com = int.Parse(mylist[n].Substring(mylist[n].LastIndexOf('=') + 1));
                        n++;
                        station_name = mylist[n].Substring(mylist[n].LastIndexOf('=') + 1);
                        n++;
                        password = mylist[n].Substring(mylist[n].LastIndexOf('=') + 1);
                        n++;
                        // The fifth value becomes the window's X coordinate and store.left. Y is
                        // always 65.
                        top = int.Parse(mylist[n].Substring(mylist[n].LastIndexOf('=') + 1));
                        switch (form_class)
                        {
                            case 1:
                                variable.childA[j] = new load_pageA(this);
                                variable.childA[j].MdiParent = this;
                                variable.childA[j].StartPosition = FormStartPosition.Manual;
                                variable.childA[j].Location = new Point(top, 65);
                                variable.childA[j].tag = j;
                                variable.childA[j].label2.Text = addr_com.ToString();
                                // label1 shows the model name, indexed by form_class − 1, so only
                                // models 1 and 2 are valid here.
                                variable.childA[j].label1.Text = str_formclass[form_class - 1];
                                variable.childA[j].label3.Text = station_name;
                                variable.childA[j].Show();
                                break;
                            case 2:
                                variable.childB[j] = new load_pageB(this);
                                variable.childB[j].MdiParent = this;
                                variable.childB[j].StartPosition = FormStartPosition.Manual;
                                variable.childB[j].Location = new Point(top, 65);
                                variable.childB[j].tag = j;
                                variable.childB[j].label2.Text = addr_com.ToString();
                                variable.childB[j].label1.Text = str_formclass[form_class - 1];
                                variable.childB[j].label3.Text = station_name;
                                variable.childB[j].Show();
                                break;
                        }
                        variable.index |= 1 << i;
                        // serlect ends on the highest slot loaded, so delete and change act on
                        // that station until another is selected.
                        variable.serlect = j;
                        store[j].form_class = form_class;
                        store[j].top = 65;
                        store[j].left = top;
                        store[j].addr_com = addr_com;
                        store[j].station_name = station_name;
                        store[j].password = password;
                    }
                    else
                    {
                        // Slots absent from the mask get address 0.
                        j = i + 1;
                        store[j].addr_com = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the marker, the mask and five entries for each of slots 1 to 4 (22 entries, empty
        /// slots included), in the layout load_button_Click reads. It needs admin_en above 0 and at
        /// least one station.
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            int i, j;
            string path;
            StringList mylist = new StringList();
            if (admin_en == 0) return;
            if (variable.index == 0)
            {
                return;
            }
            j = 1;
            mylist.Add((j++).ToString() + "=" + "zenlaza");
            mylist.Add((j++).ToString() + "=" + variable.index.ToString());
            for (i = 1; i < 5; i++)
            {
                mylist.Add((j++).ToString() + "=" + store[i].form_class.ToString());
                mylist.Add((j++).ToString() + "=" + store[i].addr_com.ToString());
                mylist.Add((j++).ToString() + "=" + store[i].station_name);
                mylist.Add((j++).ToString() + "=" + store[i].password);
                mylist.Add((j++).ToString() + "=" + store[i].left.ToString());
            }
            path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "project";
            saveFileDialog.Filter = "dat|*.dat";
            saveFileDialog.InitialDirectory = path;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Any other extension gets .dat appended. The check is case-sensitive, so "a.DAT"
                // is saved as "a.DAT.dat".
                if (Path.GetExtension(saveFileDialog.FileName) != ".dat")
                {
                    mylist.SaveToFile(saveFileDialog.FileName + ".dat");
                }
                else
                {
                    mylist.SaveToFile(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Opens the correction page as a session for the last detected model at address 16. It
        /// needs admin_en of 2 and an open transport, and closes all station windows first.
        /// </summary>
        private void correction_button_Click(object sender, EventArgs e)
        {
            if (admin_en < 2) return;
            if (!Uart_Open_Check())
            {
                return;
            }
            #region 子窗口关闭
            Close_All_SubWindow();
            #endregion
            if (admin_en == 2)
            {
                // A model never detected defaults to 1.
                if (para.form_class_read == 0)
                {
                    para.form_class_read = 1;
                }
                para.flag_rd_finish = false;
                para.flag_wr_finish = false;
                para.addr_com = 16;
                para.form_class = (byte)(para.form_class_read);
                // Slot 1 is marked occupied with the session's model and address, and becomes the
                // polled slot.
                variable.index = 1;
                variable.send_index = 1;
                store[variable.send_index].form_class = para.form_class;
                store[variable.send_index].addr_com = para.addr_com;
                groupBox1.Visible = false;
                correct_config _correct_config = new correct_config(this);
                _correct_config.MdiParent = this;
                _correct_config.StartPosition = FormStartPosition.Manual;
                _correct_config.Location = new Point(2, 0);
                // Combo indices are the value minus 1: model 1 gives 0, and address 16 gives 15.
                _correct_config.comboBox1.SelectedIndex = para.form_class - 1;
                _correct_config.comboBox2.SelectedIndex = para.addr_com - 1;
                _correct_config.Show();
            }
        }

        /// <summary>
        /// Starts a firmware update. It needs an open transport, closes all station windows, stops
        /// the polling loop and shows the update page with its serial timer running.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (!login.Uart_Open && !login.USB_Open && !login.Network_Open)
            {
                com com = new com(this);
                com.ShowDialog();
                return;
            }
            #region 子窗口关闭
            Close_All_SubWindow();
            #endregion

            // Either the pending DoWork sees the cancellation, or RunWorkerCompleted sees
            // stop_backwork. In both cases no further cycle is queued.
            backgroundWorker.CancelAsync();
            stop_backwork = true;
            update_Page = new update_page(this);
            update_Page.MdiParent = this;
            update_Page.StartPosition = FormStartPosition.Manual;
            update_Page.Location = new Point(this.Width / 2 - update_Page.Width / 2, this.Height / 2 - update_Page.Height / 2);
            groupBox1.Visible = false;
            update_Page.timer_updata_uart.Enabled = true;
            update_Page.Show();
        }
        #endregion

        #region 快捷按钮操作
        private void check_usb_timer_Tick(object sender, EventArgs e)
        {
            // open_usb returns at once when USB is open or not chosen, so this tick only acts
            // after a removal.
            open_usb();
        }
        /// <summary>
        /// Needs admin_en above 0 and a selected station. The dialog shows that station's name and
        /// address.
        /// </summary>
        public void delete_button_Click(object sender, EventArgs e)
        {
            if (admin_en == 0) return;
            if (variable.serlect > 0)
            {
                delete_page _delete_page = new delete_page(this);
                _delete_page.MdiParent = this;
                _delete_page.StartPosition = FormStartPosition.Manual;
                _delete_page.Location = new Point(this.Width / 2 - _delete_page.Width / 2, this.Height / 2 - _delete_page.Height / 2);
                // groupBox1 stays disabled until delete_page's FormClosed handler enables it
                // again.
                groupBox1.Enabled = false;
                _delete_page.label3.Text = store[variable.serlect].station_name;
                _delete_page.label4.Text = store[variable.serlect].addr_com.ToString();
                _delete_page.Show();
            }
        }
        /// <summary>
        /// Opens the add page if the transport has room for another station. It needs admin_en
        /// above 0 and an open transport.
        /// </summary>
        private void add_button_Click(object sender, EventArgs e)
        {
            if (admin_en == 0) return;
            if (!Uart_Open_Check())
            {
                return;
            }
            if (login.Uart_choose)
            {
                // Serial supports four stations. index ^ 0x0F is zero only when all four bits are
                // set: 0b0111 gives 0b1000 and allows one more, while 0b1111 gives 0 and refuses.
                if ((variable.index ^ 0x0f) > 0)
                {
                    groupBox1.Enabled = false;
                    add_page _add_page = new add_page(this);
                    _add_page.MdiParent = this;
                    _add_page.StartPosition = FormStartPosition.Manual;
                    _add_page.Location = new Point(this.Width / 2 - _add_page.Width / 2, this.Height / 2 - _add_page.Height / 2);
                    _add_page.Show();
                }
                else
                {
                    MessageBox.Show(GetString("TooMuch"));
                }
            }
            else
            {
                // USB and network support a single station.
                if (variable.index < 1)
                {
                    groupBox1.Enabled = false;
                    add_page _add_page = new add_page(this);
                    _add_page.MdiParent = this;
                    _add_page.StartPosition = FormStartPosition.Manual;
                    _add_page.Location = new Point(this.Width / 2 - _add_page.Width / 2, this.Height / 2 - _add_page.Height / 2);
                    _add_page.Show();
                }
                else
                {
                    MessageBox.Show(GetString("TooMuch"));
                }

            }
        }
        /// <summary>
        /// Opens the change page with the selected station's model, address, name and password.
        /// Combo indices are value − 1.
        /// </summary>
        public void change_button_Click(object sender, EventArgs e)
        {
            if (admin_en == 0) return;
            if (variable.serlect > 0)
            {
                groupBox1.Enabled = false;
                change_page _change_page = new change_page(this);
                _change_page.MdiParent = this;
                _change_page.StartPosition = FormStartPosition.Manual;
                _change_page.Location = new Point(this.Width / 2 - _change_page.Width / 2, this.Height / 2 - _change_page.Height / 2);
                _change_page.comboBox1.SelectedIndex = store[variable.serlect].form_class - 1;
                _change_page.comboBox2.SelectedIndex = store[variable.serlect].addr_com - 1;
                _change_page.textBox1.Text = store[variable.serlect].station_name;
                _change_page.textBox2.Text = store[variable.serlect].password;
                _change_page.Show();
            }

        }
        #endregion

        #region 退出
        private void homepage_FormClosing(object sender, FormClosingEventArgs e)
        {  
            if (MessageBox.Show(GetString("SureExit"), GetString("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                // OK disposes the window and exits the application. Cancel keeps the window open.
                this.Dispose();
                Application.Exit();
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region about 界面
        private void button9_Click(object sender, EventArgs e)
        {
            // Closing all station windows also stops station polling before the about dialog
            // opens.
            Close_All_SubWindow();
            about_page about = new about_page(this);
            about.ShowDialog();
        }
        #endregion
        #endregion
        #region 通用函数
        #region 通用数字字母转换
        /// <summary>
        /// Shows a scaled integer, where point is the number of decimals (0 to 3): 1234 with point
        /// 2 gives "12.34", and 5 with point 1 gives "0.5". Values from data_open up show "+ + +",
        /// and from data_disable up "- - -". Other point values leave the text unchanged.
        /// </summary>
        static public void DsData1(Label Label, int dsdata, int point, string str)
        {
            int ddd = dsdata;
            if (ddd >= variable.data_open)
            {
                Label.Text = "+ + +";
            }
            else if (ddd >= variable.data_disable)
            {
                Label.Text = "- - -";
            }
            else
            {
                if (point == 0)
                    Label.Text = ddd + str;
                else if (point == 1)
                    Label.Text = ddd / 10 + "." + ddd % 10 + str;
                else if (point == 2)
                    Label.Text = ddd / 100 + "." + (ddd % 100) / 10 + ddd % 10 + str;
                else if (point == 3)
                    Label.Text = ddd / 1000 + "." + ((ddd % 1000) / 100) + (ddd % 1000) % 100 / 10 + ddd % 10 + str;

            }
        }
        static public void Setbitmap(PictureBox pictureBox, ImageList imageList, int index)
        {
            // The current image is disposed before it is replaced. pictureBox.Image must therefore
            // not be null, and must not be an image another control still shows.
            pictureBox.Image.Dispose();
            pictureBox.Image = imageList.Images[index];
        }
        /// <summary>
        /// Same formatting as DsData1 without the sentinel checks: 7 with point 3 gives "0.007".
        /// </summary>
        static public void DsData(Label Label, int dsdata, int point, string str)
        {
            if (point == 0)
                Label.Text = dsdata.ToString() + str;
            else if (point == 1)
                Label.Text = (dsdata / 10).ToString() + "." + (dsdata % 10).ToString() + str;
            else if (point == 2)
                Label.Text = (dsdata / 100).ToString() + "." + ((dsdata % 100) / 10).ToString() + (dsdata % 10).ToString() + str;
            else if (point == 3)
                Label.Text = (dsdata / 1000).ToString() + "." + ((dsdata % 1000) / 100).ToString() + ((dsdata % 1000) % 100 / 10).ToString() + (dsdata % 10).ToString() + str;

        }
        //符号数据转换
        static public void DsData2(Label Label, int dsdatas, int point, string str)
        {
            // Values are sign-magnitude: bit 15 is the sign and the low 15 bits the size, so
            // 0x8019 with point 1 gives "-2.5". Only 0 to 2 decimals are formatted, and only
            // data_disable itself shows "- - -". 0x8000 shows as plain "0" with no decimals.
            int ddd;
            ddd = dsdatas;
            if (ddd >= variable.data_open)
            {
                Label.Text = "+ + +";
            }
            else if (ddd == variable.data_disable)
            {
                Label.Text = "- - -";
            }
            else
            {
                if ((ddd & 0x8000) > 0)
                {
                    ddd = ddd - 0x8000;
                    if (ddd > 0)
                    {
                        if (point == 0)
                            Label.Text = "-" + ddd + str;
                        else if (point == 1)
                            Label.Text = "-" + ddd / 10 + "." + ddd % 10 + str;
                        else if (point == 2)
                            Label.Text = "-" + ddd / 100 + "." + (ddd % 100) / 10 + ddd % 10 + str;
                    }
                    else
                    {
                        Label.Text = ddd + str;
                    }
                }
                else
                {
                    if (point == 0)
                        Label.Text = ddd + str;
                    else if (point == 1)
                        Label.Text = ddd / 10 + "." + ddd % 10 + str;
                    else if (point == 2)
                        Label.Text = ddd / 100 + "." + (ddd % 100) / 10 + ddd % 10 + str;
                }
            }
        }
        #endregion
        #region 串口通信
        /// <summary>
        /// Reopens the serial port when it is chosen but closed. A failed attempt leaves Uart_Open
        /// false for the worker loop.
        /// </summary>
        private void check_uart_timer_Tick(object sender, EventArgs e)
        {
            if (login.Uart_choose)
            {
                if (!m_serialPort.IsOpen)
                {
                    login.Uart_Open = false;
                    m_serialPort.Close();
                    try
                    {
                        m_serialPort.Open();
                        if (m_serialPort.IsOpen)
                        {
                            login.Uart_Open = true;
                        }
                    }
                    catch (Exception)
                    {
                        login.Uart_Open = false;
                        m_serialPort.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Serial version of send_usb. The same frames are built in a fresh 500-byte buffer and
        /// written straight to m_serialPort, with the length given per frame.
        /// </summary>
        private void send_uart()
        {
            int param_index_cnt = para.index_cnt;
            int i = 0;
            int j, k;
            byte[] sTx = new byte[500];
            if (login.Uart_Open)
            {
                if (variable.index == 0 && flag_config == 0 && para.event_message == 0) return;
                if (!login.Uart_Open) return;
                if (para.event_message > 0)
                {
                    if (flag_config == 0)
                    {
                        flag_config = 1;
                        para.index_cnt = 0;
                        para.error_cnt = 0;
                        para.conect = false;
                        para.cmd = (byte)para.event_message;
                    }
                    para.event_message = 0;
                }
                if (flag_config > 0)
                {
                    if (!para.conect)
                    {
                        // Handshake frame with address, function 0x03, the four addr_num_conect
                        // bytes and the CRC, 8 bytes in all.
                        sTx[0] = para.addr_com;
                        sTx[1] = 0x03;
                        sTx[2] = addr_num_conect[0];
                        sTx[3] = addr_num_conect[1];
                        sTx[4] = addr_num_conect[2];
                        sTx[5] = addr_num_conect[3];
                        i = Module_crc_16(sTx, 6);
                        sTx[6] = (byte)(i >> 8);
                        sTx[7] = (byte)(i & 0xff);
                        m_serialPort.Write(sTx, 0, 8);
                    }
                    else
                    {
                        if (para.event_message == 1) para.cmd = 1;
                        else if (para.event_message == 2) para.cmd = 2;
                        else if (para.event_message == 3) para.cmd = 3;
                        else if (para.event_message == 4) para.cmd = 4;
                        else if (para.event_message == 5) para.cmd = 5;
                        switch (para.cmd)
                        {
                            case 1: // 读取寄存器组
                                sTx[0] = para.addr_com;
                                sTx[1] = 0x30;
                                sTx[2] = addr_num[para.index + para.index_cnt, 0];
                                sTx[3] = addr_num[para.index + para.index_cnt, 1];
                                sTx[4] = addr_num[para.index + para.index_cnt, 2];
                                // config_number replaces the count only for row set 0 of a model
                                // other than 1, as over USB.
                                if (para.form_class == 1 || para.index != 0)
                                {
                                    sTx[5] = addr_num[para.index + para.index_cnt, 3];
                                }
                                else
                                {
                                    sTx[5] = (byte)config_number;
                                }
                                i = Module_crc_16(sTx, 6);
                                sTx[6] = (byte)(i >> 8);
                                sTx[7] = (byte)(i & 0xff);
                                m_serialPort.Write(sTx, 0, 8);
                                break;
                            case 2: // 写入多个寄存器
                                sTx[0] = para.addr_com;
                                sTx[1] = 0x80;
                                sTx[2] = addr_num[para.index + para.index_cnt, 0];
                                sTx[3] = addr_num[para.index + para.index_cnt, 1];
                                sTx[4] = addr_num[para.index + para.index_cnt, 2];
                                if (para.form_class == 1 || para.index != 0)
                                {
                                    sTx[5] = addr_num[para.index + para.index_cnt, 3];
                                }
                                else
                                {
                                    sTx[5] = (byte)config_number;
                                }
                                // Count 125 gives byte count 250, a 257-byte payload plus CRC,
                                // which fits the 500-byte buffer.
                                sTx[6] = (byte)(sTx[5] * 2);
                                for (j = 0, k = 0; j < sTx[6]; k++)
                                {
                                    sTx[7 + j++] = (byte)(para.Tx_data[para.index + para.index_cnt, k] >> 8);
                                    sTx[7 + j++] = (byte)(para.Tx_data[para.index + para.index_cnt, k] & 0xff);
                                }
                                k = sTx[6];
                                k += 7;
                                i = Module_crc_16(sTx, k);
                                sTx[k] = (byte)(i >> 8);
                                sTx[k + 1] = (byte)(i & 0xff);
                                m_serialPort.Write(sTx, 0, k + 2);
                                break;
                            case 3: // 写入logo
                                sTx[0] = para.addr_com;
                                sTx[1] = 0x80;
                                sTx[2] = logo_addr[0];
                                sTx[3] = logo_addr[1];
                                sTx[4] = (byte)(param_index_cnt >> 8);
                                sTx[5] = (byte)(param_index_cnt & 0xff);
                                sTx[6] = 0;
                                // Packet number param_index_cnt in bytes 4 and 5, then 256 image
                                // bytes from index_cnt × 256. The frame is 265 bytes with CRC.
                                for (j = 0; j < 256; j++) sTx[7 + j] = (byte)para.logo_data[para.index_cnt * 256 + j];
                                k = 263;
                                i = Module_crc_16(sTx, k);
                                sTx[k] = (byte)(i >> 8);
                                sTx[k + 1] = (byte)(i & 0xff);
                                m_serialPort.Write(sTx, 0, k + 2);
                                break;
                            case 4: // 读寄存器操作
                                sTx[0] = para.addr_com;
                                sTx[1] = 0x03;
                                sTx[2] = addr_num[para.index + para.index_cnt, 0];
                                sTx[3] = addr_num[para.index + para.index_cnt, 1];
                                sTx[4] = addr_num[para.index + para.index_cnt, 2];
                                sTx[5] = addr_num[para.index + para.index_cnt, 3];
                                i = Module_crc_16(sTx, 6);
                                sTx[6] = (byte)(i >> 8);
                                sTx[7] = (byte)(i & 0xff);
                                m_serialPort.Write(sTx, 0, 8);
                                break;
                            case 5: // 写入单个寄存器
                                sTx[0] = para.addr_com;
                                sTx[1] = 0x80;
                                sTx[2] = addr_num[para.index + para.index_cnt, 0];
                                sTx[3] = addr_num[para.index + para.index_cnt, 1];
                                sTx[4] = addr_num[para.index + para.index_cnt, 2];
                                sTx[5] = addr_num[para.index + para.index_cnt, 3];
                                sTx[6] = (byte)(sTx[5] * 2);
                                for (j = 0; j < sTx[6]; j++)
                                {
                                    // One Tx_data entry per data byte, low byte only, as in
                                    // send_usb.
                                    sTx[7 + j] = (byte)(para.Tx_data[para.index + para.index_cnt, j]);
                                }
                                k = sTx[6];
                                k += 7;
                                i = Module_crc_16(sTx, k);
                                sTx[k] = (byte)(i >> 8);
                                sTx[k + 1] = (byte)(i & 0xff);
                                m_serialPort.Write(sTx, 0, k + 2);
                                break;
                        }
                    }
                }
                else
                {
                    // 轮询变频器
                    if (variable.index > 0)
                    {
                        // History reads take priority over the round-robin, as in send_usb.
                        if (store[1].cmd != 3 && store[2].cmd != 3 && store[3].cmd != 3 && store[4].cmd != 3)
                        {
                            // Next occupied slot after the current one, wrapping from 4 to 1. With
                            // only slot 4 occupied the slot stays at 4.
                            switch (variable.send_index) // 分配轮询站点
                            {
                                case 1:
                                    if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    else if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    else if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    break;
                                case 2:
                                    if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    else if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    else if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    break;
                                case 3:
                                    if ((variable.index & 0x08) > 0)
                                        variable.send_index = 4;
                                    else if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    else if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    break;
                                case 4:
                                    if ((variable.index & 0x01) > 0)
                                        variable.send_index = 1;
                                    else if ((variable.index & 0x02) > 0)
                                        variable.send_index = 2;
                                    else if ((variable.index & 0x04) > 0)
                                        variable.send_index = 3;
                                    break;
                                default:
                                    variable.send_index = 1;
                                    break;
                            }
                        }
                        else
                        {
                            for (j = 1; j < 5; j++)
                            {
                                if (store[j].cmd == 3)
                                {
                                    variable.send_index = (byte)j;
                                    break;
                                }
                            }
                        }
                        if (store[variable.send_index].event_message == 1) // 读取
                        {
                            store[variable.send_index].cmd = 1;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 2) // 写入
                        {
                            store[variable.send_index].cmd = 2;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 3) // 读取历史记录
                        {
                            store[variable.send_index].cmd = 3;
                            store[variable.send_index].event_message = 0;
                        }
                        // An unlinked station gets the handshake at its own address until its
                        // model matches.
                        if (!store[variable.send_index].conect)
                        {
                            sTx[0] = (byte)store[variable.send_index].addr_com;
                            sTx[1] = 0x03;
                            sTx[2] = addr_num_conect[0];
                            sTx[3] = addr_num_conect[1];
                            sTx[4] = addr_num_conect[2];
                            sTx[5] = addr_num_conect[3];
                            i = Module_crc_16(sTx, 6);
                            sTx[6] = (byte)(i >> 8);
                            sTx[7] = (byte)(i & 0xff);
                            m_serialPort.Write(sTx, 0, 8);
                        }
                        else
                        {
                            switch (store[variable.send_index].cmd)
                            {
                                case 1: // 读取
                                    // Poll read of 127 registers from 0x1000.
                                    sTx[0] = (byte)store[variable.send_index].addr_com;
                                    sTx[1] = 0x03;
                                    sTx[2] = 0x10;
                                    sTx[3] = 0x00;
                                    sTx[4] = 0x00;
                                    sTx[5] = 0x7f;
                                    i = Module_crc_16(sTx, 6);
                                    sTx[6] = (byte)(i >> 8);
                                    sTx[7] = (byte)(i & 0xff);
                                    m_serialPort.Write(sTx, 0, 8);
                                    break;
                                case 2: //写入
                                    sTx[0] = (byte)store[variable.send_index].addr_com;
                                    sTx[1] = 0x10;
                                    // Block write of Tx_num registers from start_addr. Tx_num 2
                                    // gives byte count 4 and a 13-byte frame.
                                    sTx[2] = (byte)(store[variable.send_index].start_addr >> 8);
                                    sTx[3] = (byte)(store[variable.send_index].start_addr & 0xff);
                                    sTx[4] = (byte)(store[variable.send_index].Tx_num >> 8);
                                    sTx[5] = (byte)(store[variable.send_index].Tx_num & 0xff);
                                    k = 6;
                                    sTx[k++] = (byte)(store[variable.send_index].Tx_num * 2);
                                    for (j = 0; j < store[variable.send_index].Tx_num; j++)
                                    {
                                        sTx[k++] = (byte)(store[variable.send_index].Tx_status[j] >> 8);
                                        sTx[k++] = (byte)(store[variable.send_index].Tx_status[j] & 0xff);
                                    }
                                    i = Module_crc_16(sTx, k);
                                    sTx[k++] = (byte)(i >> 8);
                                    sTx[k++] = (byte)(i & 0xff);
                                    m_serialPort.Write(sTx, 0, k);
                                    break;
                                case 3: //读取历史记录
                                    // History page address 0x2000 + 62 × index_cnt with count 62.
                                    int addr = 0X2000 + history_number * store[variable.send_index].index_cnt;
                                    sTx[0] = (byte)store[variable.send_index].addr_com;
                                    sTx[1] = 0x03;
                                    sTx[2] = (byte)(addr >> 8);
                                    sTx[3] = (byte)(addr & 0xff);
                                    sTx[4] = 0x00;
                                    sTx[5] = (byte)history_number;
                                    i = Module_crc_16(sTx, 6);
                                    sTx[6] = (byte)(i >> 8);
                                    sTx[7] = (byte)(i & 0xff);
                                    m_serialPort.Write(sTx, 0, 8);
                                    break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reads every byte the port holds and treats them as exactly one reply, whose last two
        /// bytes must be the CRC of the rest. An empty read, a partial frame or two frames together
        /// therefore count as a failed cycle. It then updates para or store like usb_DataReceived
        /// and runs the same failure counting as receive_usb.
        /// </summary>
        private void receive_uart()
        {
            int i, n;
            int len;
            int count;
            if (!m_serialPort.IsOpen) return;
            error = 0; // 每次读取重新判断（同 USB 的 usb_DataReceived）
            len = m_serialPort.Read(Rx_Buffer_uart, 0, m_serialPort.BytesToRead);
            // Update mode uses the serial counters g and error_uart but the same answer codes as
            // USB. No send call follows here.
            if (para.update_log)
            {
                #region 串口升级
                if (update_Page.fig_update == 0 && update_Page.update_event == 0) return;
                received_uart = true;
                if (update_Page.bag == 0)
                {
                    update_Page.update_event = 1;
                }
                else if (update_Page.g < update_Page.bag)
                {
                    if (Rx_Buffer_uart[0] == 0x06)
                    {
                        update_Page.update_event = 2;
                        update_Page.resend = false;
                        update_Page.g++;
                        update_Page.progressBar1.Value = update_Page.g;
                        para.error_cnt = 0;
                    }
                    else
                    {
                        update_Page.resend = true;
                        update_Page.error_uart = 1;
                    }
                }
                else
                {
                    if (Rx_Buffer_uart[0] == 0x06 && Rx_Buffer_uart[1] == 0x43)
                    {
                        update_Page.update_event = 5;
                        update_Page.resend = false;
                        para.error_cnt = 0;
                    }
                    else if (Rx_Buffer_uart[0] == 0x06 && update_Page.update_event == 5)
                    {
                        update_Page.update_event = 6;
                        update_Page.resend = false;
                        para.error_cnt = 0;
                    }
                    else if (((update_Page.update_event == 2 || update_Page.update_event == 4) && Rx_Buffer_uart[0] == 0x06) || Rx_Buffer_uart[0] == 0x15)
                    {
                        update_Page.resend = false;
                        para.error_cnt = 0;
                        update_Page.update_event = 4;
                    }
                    else
                    {
                        update_Page.resend = true;
                        update_Page.error_uart = 1;
                    }
                }
                #endregion
            }
            else
            {
                #region DC7X
                if (variable.index == 0 && flag_config == 0) return;
                if (login.Uart_Open)
                {
                    //判断返回数据长度　串口初始化或意外掉线处理
                    if (len == 0 || len < 2)
                    {
                        received_uart = false;
                        error = 1;
                    }
                    else
                    {
                        received_uart = true;
                        // The CRC check spans the whole read: an 8-byte write acknowledgement is
                        // checked over bytes 0 to 5 against bytes 6 and 7.
                        UInt16 tmwCRC2 = (UInt16)((Rx_Buffer_uart[len - 2] << 8) + (Rx_Buffer_uart[len - 1] & 0xff));
                        if (tmwCRC2 != Module_crc_16(Rx_Buffer_uart, len - 2))
                        {
                            error = 1;
                        }
                        else if (flag_config > 0)
                        {
                            if (Rx_Buffer_uart[1] == 0x03) // 读出寄存器组
                            {
                                if (!para.conect) // 未连接
                                {
                                    // Handshake: version from bytes 25 and 26, ID word from 21 and
                                    // 22, compared with ID_BYTE as on USB.
                                    para.svn[0] = Rx_Buffer_uart[25];
                                    para.svn[1] = Rx_Buffer_uart[26];
                                    variable.svn_read = para.svn[0] * 100 + para.svn[1];
                                    if (Rx_Buffer_uart[21] == variable.ID_BYTE[0] / 256 && Rx_Buffer_uart[22] == variable.ID_BYTE[0] % 256)
                                    {
                                        para.form_class_read = 1;
                                    }
                                    if (Rx_Buffer_uart[21] == variable.ID_BYTE[1] / 256 && Rx_Buffer_uart[22] == variable.ID_BYTE[1] % 256)
                                    {
                                        para.form_class_read = 2;
                                    }
                                    if (para.form_class == para.form_class_read)
                                    {
                                        para.conect = true;
                                        para.error_cnt = 0;
                                        para.error_com = 0;
                                        store[variable.send_index].error_type = 0;
                                        return;
                                    }
                                    store[variable.send_index].error_type = 1;
                                    error = 1;
                                }
                                else // 已连接
                                {
                                    para.error_cnt = 0;
                                    para.error_com = 0;
                                    count = Rx_Buffer_uart[2]; // 包括所有字节的数量
                                    if (para.cmd == 4) // 读取字节
                                    {
                                        for (i = 0; i < count; i++)
                                        {
                                            // Raw bytes are stored one per column for cmd 4.
                                            para.Rx_data[para.index + para.index_cnt, i] = Rx_Buffer_uart[3 + i];
                                        }
                                        para.index_cnt++;
                                        if (para.index_cnt >= para.index_num)
                                        {
                                            para.flag_rd_finish = true;
                                            para.cmd = 0;
                                            flag_config = 0;
                                        }
                                    }
                                }
                            }
                            else if (Rx_Buffer_uart[1] == 0x30) // 读取数据
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                count = Rx_Buffer_uart[2]; // 包括所有字节的数量
                                if (para.cmd == 1) // 读取字节
                                {
                                    for (i = 0, n = 0; i < count; n++)
                                    {
                                        // Words are joined big-endian, and the session ends after
                                        // index_num rows.
                                        para.Rx_data[para.index + para.index_cnt, n] = (UInt16)((Rx_Buffer_uart[3 + i++] << 8) + Rx_Buffer_uart[3 + i++]);
                                    }
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        if (para.type == 1)
                                        {
                                            para.flag_curve = true;
                                            para.number_curve++;
                                        }
                                        para.flag_rd_finish = true;
                                        para.cmd = 0;
                                        flag_config = 0;
                                    }
                                }
                            }
                            else if (Rx_Buffer_uart[1] == 0x80) // 写入数据
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                if (para.cmd == 2) // 写入多个寄存器
                                {
                                    para.Reg_addr = Rx_Buffer_uart[2];
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        // The listed index values end the session after the write.
                                        // Others queue a readback session.
                                        if (para.index == 13 || para.index == 3 || para.index == 17 || para.index == 18) // 恢复出厂设置接收到后直接返回命令空闲，连接断开并断电
                                        {
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                        else
                                        {
                                            para.index_cnt = 0;
                                            para.event_message = 1;
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                    }
                                }
                                else if (para.cmd == 3) // 写入logo包
                                {
                                    para.Reg_addr = Rx_Buffer_uart[2];
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                    para.index_cnt++;
                                }
                                else if (para.cmd == 5) // 写入寄存器
                                {
                                    para.Reg_addr = Rx_Buffer_uart[2];
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                }
                            }
                        }
                        else
                        {
                            #region 多通讯
                            store[variable.send_index].error_cnt = 0;
                            store[variable.send_index].error_com = 0;
                            if (Rx_Buffer_uart[1] == 0x03) // 读出寄存器组
                            {
                                if (!store[variable.send_index].conect) // 未连接
                                {
                                    if (Rx_Buffer_uart[0] == store[variable.send_index].addr_com)
                                    {
                                        if (Rx_Buffer_uart[21] == variable.ID_BYTE[0] / 256 && Rx_Buffer_uart[22] == variable.ID_BYTE[0] % 256)
                                        {
                                            store[variable.send_index].form_class_read = 1;
                                        }
                                        if (Rx_Buffer_uart[21] == variable.ID_BYTE[1] / 256 && Rx_Buffer_uart[22] == variable.ID_BYTE[1] % 256)
                                        {
                                            store[variable.send_index].form_class_read = 2;
                                        }
                                        if (store[variable.send_index].form_class == store[variable.send_index].form_class_read)
                                        {
                                            store[variable.send_index].conect = true;
                                        }
                                    }
                                }
                                else // 已连接
                                {
                                    count = Rx_Buffer_uart[2]; // 包括所有字节的数量
                                    if (store[variable.send_index].cmd == 1) // 读取字节
                                    {
                                        for (i = 0, n = 0; i < count; n++)
                                        {
                                            store[variable.send_index].Rx_status[n] = (UInt16)((Rx_Buffer_uart[3 + i++] << 8) + Rx_Buffer_uart[3 + i++]);
                                        }
                                        store[variable.send_index].flag_finish = true;
                                        store[variable.send_index].flag_finish1 = true;
                                    }
                                    else if (store[variable.send_index].cmd == 3) // 读取历史记录
                                    {
                                        for (i = 0, n = 0; i < count; n++)
                                        {
                                            store[variable.send_index].Rx_history[store[variable.send_index].index_cnt, n] = (UInt16)((Rx_Buffer_uart[3 + i++] << 8) + Rx_Buffer_uart[3 + i++]);
                                        }
                                        store[variable.send_index].index_cnt++;
                                        if (store[variable.send_index].index_cnt >= store[variable.send_index].index_num)
                                        {
                                            store[variable.send_index].cmd = 1;
                                            store[variable.send_index].history_finish = true;
                                        }
                                    }
                                }
                            }
                            else if (Rx_Buffer_uart[1] == 0x10) // 写入多个寄存器
                            {
                                store[variable.send_index].flag_finish = true;
                                store[variable.send_index].cmd = 1;
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    error = 1;
                    received_uart = false;
                }
                #endregion
            }
            // Failure handling follows receive_usb, with this cycle's read deciding error.
            if (error > 0)
            {
                if (!para.error_log)
                {
                    para.error_cnt = 0;
                    para.conect = false;
                    flag_config = 0;
                    para.error_com = 1;
                    store[variable.send_index].error_type = 0;
                    para.cmd = 0;
                    para.error_log = true;
                }
                else if (flag_config > 0)
                {
                    // A session failure here also clears para.event_message, so no readback starts
                    // after it.
                    para.error_cnt++;
                    if (para.error_cnt >= 5)
                    {
                        para.error_cnt = 0;
                        para.conect = false;
                        flag_config = 0;
                        para.error_com = 1;
                        para.event_message = 0;
                        // The config page's refresh is started only for commands 1 to 5.
                        if (form_eixt(_config) && (para.cmd >= 1 && para.cmd <= 5)) // 配置界面存在时刷新
                        {
                            _config.timer_success.Enabled = true;
                        }
                        if (para.cmd == 1 || para.cmd == 4)
                        {
                            if (store[variable.send_index].error_type == 1)
                            {
                                MessageBox.Show(GetString("ModuleError"));
                            }
                            else
                            {
                                MessageBox.Show(GetString("ReadError"));
                            }
                        }
                        else if (para.cmd == 2 || para.cmd == 5)
                        {
                            if (store[variable.send_index].error_type == 1)
                            {
                                MessageBox.Show(GetString("ModuleError"));
                            }
                            else if (store[variable.send_index].error_type == 2)
                            {
                                MessageBox.Show(GetString("DisabledRunning"));
                            }
                            else
                            {
                                MessageBox.Show(GetString("WriteError"));
                            }
                        }
                        else if (para.cmd == 3) // logo读取错误
                        {
                            if (store[variable.send_index].error_type == 1)
                            {
                                MessageBox.Show(GetString("ModuleError"));
                            }
                            else if (store[variable.send_index].error_type == 2)
                            {
                                MessageBox.Show(GetString("DisabledRunning"));
                            }
                            else
                            {
                                MessageBox.Show(GetString("WriteError"));
                                para.logo_error = true;
                            }
                        }
                        para.send_svn = false;
                        store[variable.send_index].error_type = 0;
                        para.cmd = 0;
                    }
                }
                else
                {
                    // In polling mode the station is unlinked after five misses, and error_cnt
                    // restarts at 3.
                    store[variable.send_index].error_cnt++;
                    if (store[variable.send_index].error_cnt >= 5)
                    {
                        if (store[variable.send_index].cmd == 3) store[variable.send_index].history_error = true;
                        store[variable.send_index].error_cnt = 3;
                        store[variable.send_index].error_com = 1;
                        store[variable.send_index].cmd = 1;
                        store[variable.send_index].conect = false;
                    }
                }
            }
        }
        /// <summary>
        /// Serial event handler with the same parsing as receive_uart. It waits 200 ms for the
        /// frame to arrive and reads up to 500 bytes into its own buffer. It sets error and the
        /// received flag but has no failure counting of its own.
        /// </summary>
        public void m_serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            System.Threading.Thread.Sleep(200);
            byte[] sRx = new byte[500];
            int i, n;
            int len = 0;
            int count;
            if (!m_serialPort.IsOpen) return;
            len = m_serialPort.Read(sRx, 0, sRx.Length);
            #region 串口升级
            if (para.update_log)
            {
                if (update_Page.fig_update == 0 && update_Page.update_event == 0) return;
                received_uart = true;
                if (update_Page.bag == 0)
                {
                    update_Page.update_event = 1;
                }
                else
                {
                    if (update_Page.g < update_Page.bag)
                    {
                        if (sRx[0] == 0x06)
                        {
                            update_Page.update_event = 2;
                            update_Page.resend = false;
                            update_Page.g++;
                            update_Page.progressBar1.Value = update_Page.g;
                            para.error_cnt = 0;
                        }
                        else
                        {
                            update_Page.resend = true;
                            update_Page.error_uart = 1;
                        }
                    }
                    else
                    {
                        if (sRx[0] == 0x06 && sRx[1] == 0x43)
                        {
                            update_Page.update_event = 5;
                            update_Page.resend = false;
                            para.error_cnt = 0;
                        }
                        else if (sRx[0] == 0x06 && update_Page.update_event == 5)
                        {
                            update_Page.update_event = 6;
                            update_Page.resend = false;
                            para.error_cnt = 0;
                        }
                        else if (((update_Page.update_event == 2 || update_Page.update_event == 4) && sRx[0] == 0x06) || sRx[0] == 0x15)
                        {
                            update_Page.resend = false;
                            para.error_cnt = 0;
                            update_Page.update_event = 4;
                        }
                        else
                        {
                            update_Page.resend = true;
                            update_Page.error_uart = 1;
                        }

                    }
                }
                return;
            }
            #endregion
            #region DC7X
            // The same guard appears again inside the next block, so a reply with nothing expected
            // is dropped before any flag changes.
            if (variable.index == 0 && flag_config == 0) return;
            if (login.Uart_Open)
            {
                if (variable.index == 0 && flag_config == 0) return;

                //缓冲区存储使用情况
                if (len == 0 || len < 2)
                {
                    received_uart = false;
                    error = 1;
                }
                else
                {
                    received_uart = true;
                    // The last two bytes read are taken as the CRC, so the read must hold exactly
                    // one frame.
                    UInt16 tmwCRC2 = (UInt16)((sRx[len - 2] << 8) + (sRx[len - 1] & 0xff));
                    if (tmwCRC2 != Module_crc_16(sRx, len - 2))
                    {
                        error = 1;
                    }
                    else
                    {
                        if (flag_config > 0)
                        {
                            if (sRx[1] == 0x03) // 读出寄存器组
                            {
                                if (!para.conect) // 未连接
                                {
                                    // Handshake fields sit at the same offsets as in receive_uart:
                                    // version at 25 and 26, ID at 21 and 22.
                                    para.svn[0] = sRx[25];
                                    para.svn[1] = sRx[26];
                                    variable.svn_read = para.svn[0] * 100 + para.svn[1];
                                    if (sRx[21] == variable.ID_BYTE[0] / 256 && sRx[22] == variable.ID_BYTE[0] % 256)
                                    {
                                        para.form_class_read = 1;
                                    }
                                    if ((sRx[21] == variable.ID_BYTE[1] / 256 && sRx[22] == variable.ID_BYTE[1] % 256))
                                    {
                                        para.form_class_read = 2;
                                    }
                                    if (para.form_class == para.form_class_read)
                                    {
                                        para.conect = true;
                                        para.error_cnt = 0;
                                        para.error_com = 0;
                                        store[variable.send_index].error_type = 0;
                                        return;
                                    }
                                    else
                                    {
                                        store[variable.send_index].error_type = 1;
                                        error = 1;
                                    }
                                }
                                else // 已连接
                                {
                                    para.error_cnt = 0;
                                    para.error_com = 0;
                                    count = sRx[2]; // 包括所有字节的数量
                                    if (para.cmd == 4) // 读取字节
                                    {
                                        for (i = 0; i < count;)
                                        {
                                            para.Rx_data[para.index + para.index_cnt, i] = sRx[3 + i];
                                            i++;
                                        }
                                        para.index_cnt++;
                                        if (para.index_cnt >= para.index_num)
                                        {
                                            para.flag_rd_finish = true;
                                            para.cmd = 0;
                                            flag_config = 0;
                                        }
                                    }
                                }
                            }
                            else if (sRx[1] == 0x30) // 读取数据
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                count = sRx[2]; // 包括所有字节的数量
                                if (para.cmd == 1) // 读取字节
                                {
                                    for (i = 0, n = 0; i < count; n++)
                                    {
                                        para.Rx_data[para.index + para.index_cnt, n] = (UInt16)((sRx[3 + i++] << 8) + sRx[3 + i++]);
                                    }
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        if (para.type == 1)
                                        {
                                            para.flag_curve = true;
                                            para.number_curve++;
                                        }
                                        para.flag_rd_finish = true;
                                        para.cmd = 0;
                                        flag_config = 0;
                                    }
                                }
                            }
                            else if (sRx[1] == 0x80) // 写入数据
                            {
                                para.error_cnt = 0;
                                para.error_com = 0;
                                if (para.cmd == 2) // 写入多个寄存器
                                {
                                    para.Reg_addr = sRx[2];
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        // Same end-of-write choice as receive_uart: listed index
                                        // values stop, others queue a readback.
                                        if (para.index == 13 || para.index == 3 || para.index == 17 || para.index == 18) // 恢复出厂设置接收到后直接返回命令空闲，连接断开并断电
                                        {
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                        else
                                        {
                                            para.index_cnt = 0;
                                            para.event_message = 1;
                                            para.cmd = 0;
                                            para.flag_wr_finish = true;
                                            flag_config = 0;
                                        }
                                    }
                                }
                                else if (para.cmd == 5) // 写入寄存器
                                {
                                    para.Reg_addr = sRx[2];
                                    para.index_cnt++;
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                }
                                else if (para.cmd == 3) // 写入logo包
                                {
                                    para.Reg_addr = sRx[2];
                                    if (para.index_cnt >= para.index_num)
                                    {
                                        para.cmd = 0;
                                        para.flag_wr_finish = true;
                                        flag_config = 0;
                                    }
                                    para.index_cnt++;
                                }
                            }
                        }
                        else
                        {
                            #region 多通讯
                            store[variable.send_index].error_cnt = 0;
                            store[variable.send_index].error_com = 0;
                            if (sRx[1] == 0x03) // 读出寄存器组
                            {
                                if (!store[variable.send_index].conect) // 未连接
                                {
                                    if (sRx[0] == store[variable.send_index].addr_com)
                                    {
                                        if (sRx[21] == variable.ID_BYTE[0] / 256 && sRx[22] == variable.ID_BYTE[0] % 256)
                                        {
                                            store[variable.send_index].form_class_read = 1;
                                        }
                                        if ((sRx[21] == variable.ID_BYTE[1] / 256 && sRx[22] == variable.ID_BYTE[1] % 256))
                                        {
                                            store[variable.send_index].form_class_read = 2;
                                        }
                                        if (store[variable.send_index].form_class == store[variable.send_index].form_class_read)
                                        {
                                            store[variable.send_index].conect = true;
                                        }
                                    }
                                }
                                else // 已连接
                                {
                                    count = sRx[2]; // 包括所有字节的数量
                                    if (store[variable.send_index].cmd == 1) // 读取字节
                                    {
                                        for (i = 0, n = 0; i < count;n++)
                                        {
                                            store[variable.send_index].Rx_status[n] = (UInt16)((sRx[3 + i++] << 8) + sRx[3 + i++]);
                                        }
                                        store[variable.send_index].flag_finish = true;
                                        store[variable.send_index].flag_finish1 = true; // setup参考tag相等
                                    }
                                    else if (store[variable.send_index].cmd == 3) // 读取历史记录
                                    {
                                        for (i = 0, n = 0; i < count;n++ )
                                        {
                                            store[variable.send_index].Rx_history[store[variable.send_index].index_cnt, n] = (UInt16)((sRx[3 + i++] << 8) + sRx[3 + i++]);
                                        }
                                        store[variable.send_index].index_cnt++;
                                        if (store[variable.send_index].index_cnt >= store[variable.send_index].index_num)
                                        {
                                            store[variable.send_index].cmd = 1;
                                            store[variable.send_index].history_finish = true;
                                        }
                                    }
                                }
                            }
                            else if (sRx[1] == 0x10) // 写入多个寄存器
                            {
                                store[variable.send_index].flag_finish = true;
                                store[variable.send_index].cmd = 1;
                            }
                            #endregion
                        }
                    }
                }
            }
            else
            {
                error = 1;
                received_uart = false;
            }
            #endregion
        }
        #endregion
        #region 语言传递
        /// <summary>
        /// Looks up a UI text in the loaded language file. If no file was loaded (resourceManager
        /// null) or the lookup throws, the catch returns an empty string. ResourceManager returns
        /// null for an unknown key.
        /// </summary>
        public static string GetString(string str)
        {
            try
            {
                return resourceManager.GetString(str);
            }
            catch
            {
                return "";
            }
        }
        #endregion
        #endregion
    }
}
