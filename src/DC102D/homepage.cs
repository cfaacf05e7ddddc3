/*
 * Runs the main MDI window of a tool that talks to up to four devices over either a serial port or
 * a USB HID link, framing every request and reply with a CRC-16. The constructor reads language
 * and two stored strings from config.con and starts a BackgroundWorker whose DoWork only sleeps
 * 500 ms. Each RunWorkerCompleted, on the form's thread, first judges the reply to the previous
 * request (receive_usb or receive_uart) and then sends the next one (send_usb or send_uart) before
 * restarting the worker. While flag_config is nonzero, one session driven by the static para
 * record does a handshake and then reads or writes rows of addr_num or logo chunks. Otherwise the
 * store slots whose bits are set in variable.index are polled in turn, and buttons manage child
 * forms, project files and the static label formatters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Resources;
namespace DC102D

{
    public partial class homepage : Form
    {
        /// <summary>
        /// Set only by config_Click. The reply and error paths use it for timer_curve and
        /// timer_success, and the error paths test it with form_eixt first.
        /// </summary>
        private config _config;
        /// <summary>
        /// Created by button8_Click. While para.update_log is true, every reply goes into its
        /// fields (update_event, resend, the packet counters and the progress bar) instead of the
        /// normal frame parsing.
        /// </summary>
        private update_page update_Page;

        /// <summary>
        /// Culture name chosen in the constructor from the language digit in config.con: 0 gives
        /// zh-CN, 1 gives en-US and 2 gives zh-Hant. Any other digit leaves it unassigned.
        /// </summary>
        public static String lang;

      

        public static string PWA;
        public static string PWB;

        /// <summary>
        /// Polling period in milliseconds. DoWork sleeps this long each cycle, so about one request
        /// goes out every 500 ms. Five failed cycles therefore take roughly 2.5 s before an error
        /// message appears.
        /// </summary>
        public static int cnt1ms;

	    /// <summary>
	    /// Cleared just before each USB request is written and set when a report of at least two
	    /// bytes arrives. A flag still false on the next receive_usb counts as a missed reply.
	    /// </summary>
	    public bool received_usb=false;
        /// <summary>
        /// Cleared by send_uart before writing and set by receive_uart when at least two bytes were
        /// read.
        /// </summary>
        public bool received_uart=false;




        /// <summary>
        /// Edit level checked by the buttons: 0 blocks configure, save, add, delete and change.
        /// correction_button_Click goes on only at exactly 2.
        /// </summary>
        public static int admin_en=0;
       //等级为0 不能编辑
      
        public Hid usbHid;
		/// <summary>
		/// Refers to the buffer of the latest HID report as received; res holds its length.
		/// </summary>
		private byte[] Rx_Buffer_USB;
		/// <summary>
		/// Length of the latest USB report. It bounds the frame length computed from the function
		/// code.
		/// </summary>
		private int res=0;

        private int language=0;

		/// <summary>
		/// Shared frame buffer for USB requests. 320 bytes covers the largest frame built here, a
		/// 265-byte logo chunk (7 header bytes, 256 data bytes, 2 CRC bytes). The whole array is
		/// handed to report, so bytes past the current frame keep their earlier contents.
		/// </summary>
		private byte[] Tx_buffer=new byte[320];
		/// <summary>
		/// Receives the serial bytes of one polling step. receive_uart reads at most these 500
		/// bytes and treats whatever it read as one frame.
		/// </summary>
		private byte[] Rx_Buffer_uart=new byte[500];

        /// <summary>
        /// Set to 1 by any reply check that fails: a short frame, a CRC mismatch, a model mismatch
        /// or a closed link. It is cleared when a new USB report or serial read starts, and the
        /// receive methods turn it into retries or messages.
        /// </summary>
        private int error = 0;
        /// <summary>
        /// When true, RunWorkerCompleted cancels instead of restarting the worker, which ends the
        /// polling loop. button8_Click sets it.
        /// </summary>
        public static bool stop_backwork=false;
        /// <summary>
        /// Switches the whole exchange. Nonzero means a para session (handshake, then read, write
        /// or logo) is running; 0 means store slots are polled. It becomes 1 when a queued
        /// para.event_message is taken and returns to 0 when a session finishes or fails.
        /// </summary>
        private int flag_config = 0;
        private static System.Timers.Timer t;
        /// <summary>
        /// Request headers for para sessions, one row per block, selected by para.index +
        /// para.index_cnt; that sum must stay below the 16 rows. Columns 0–2 are copied into
        /// request bytes 2–4 and column 3 into byte 5 as the register count. For a write the data
        /// byte count is twice that count, e.g. a count of 30 sends 60 data bytes.
        /// </summary>
        private byte[,] addr_num = new byte[,] { { 0x40, 0, 0, 105 }, { 0x41, 0, 0, 105 }, { 0x4c, 0, 0, 105 }, { 0x42, 0, 0, 3 }, { 0x43, 0, 0, 22 }, { 0x44, 0, 0, 9 }, { 0x45, 0, 0, 12 },
                                { 0x46, 0, 0, 30 },{ 0x47, 0, 0, 30 },{ 0x48, 0, 0, 30 },{ 0x49, 0, 0, 30 },{ 0x4a, 0, 0, 30 },{ 0x4b, 0, 0, 30 },{0x4f,0,0,1},
                                {0x50,0,0,6},{0x5e,0,0,4}};
        /// <summary>
        /// Only the first two bytes go into a logo frame (bytes 2–3). Bytes 4–5 of that frame carry
        /// the chunk number instead.
        /// </summary>
        private byte[] logo_addr = new byte[] { 0xf0, 0, 0, 0 };
        /// <summary>
        /// Header of the handshake read sent whenever the target is not yet connected. The reply's
        /// bytes 21–26 are then checked for model ID and version.
        /// </summary>
        private byte[] addr_num_conect = new byte[] { 0x10, 0X3f, 0X00, 0X0C };
        /// <summary>
        /// Header rows in the same four-byte layout as addr_num.
        /// </summary>
        private byte[,] addr_num_history = new byte[,] {   { 0x00, 0x00, 0x00, 0x27 }, { 0x10, 0x81, 0x00, 0x27 }, { 0x10, 0xa8, 0x00, 0x27 }, { 0x10, 0xcf, 0x00, 0x27 }, { 0x10, 0xf6, 0x00, 0x27 }, { 0x11, 0x1d, 0x00, 0x27 }, { 0x11, 0x44, 0x00, 0x27 },
                                                     { 0x11, 0x6b, 0x00, 0x27 }, { 0x11, 0x92, 0x00, 0x27 }, { 0x11, 0xb9, 0x00, 0x27 }, { 0x11, 0xe0, 0x00, 0x27 }, { 0x12, 0x07, 0x00, 0x27 }, { 0x12, 0x2e, 0x00, 0x27 }, { 0x12, 0x55, 0x00, 0x27 } };


		/// <summary>
		/// Allocates the large shared buffers, chooses the language, reads the stored strings and
		/// wires the HID events. The worker starts last, so the first polling step finds usbHid and
		/// all buffers ready.
		/// </summary>
		public homepage()
		{
			InitializeComponent();

			// Every table gets 20 pages and every page a 100×500 cell grid up front, so later code
			// can index pages and cells without allocating them.
			for (int i=0;i<config.my_table.Length;i++)
			{
				config.my_table[i].my_pages=new variable.class_page[20];
				config.my_table[i].page_name=new string[20];
				for (int j=0;j<config.my_table[i].my_pages.Length;j++)
				{
					config.my_table[i].my_pages[j].col_nums=new int[100];
					config.my_table[i].my_pages[j].cells=new string[100,500];
				}
			}
			// These para buffers are sized once here: 500000 logo values, 100 rows of 1000 words
			// for received and sent data, and 1000-word frame buffers.
			para.update_log=false;
			para.svn=new int[2];
			variable.para_svn_en=false;
			para.logo_data=new int[500000];
			para.Rx_buffer=new UInt16[1000];
			para.Rx_data=new UInt16[100,1000];
			para.Tx_buffer=new UInt16[1000];
			para.Tx_data=new UInt16[100,1000];
			para.mystringgrid_num=4;
			// Every store slot, including index 0 next to the polled slots 1–4, gets 500 status
			// words, 1000 send words and 100 history rows of 500 words.
			for (int i=0;i<store.Length;i++)
			{
			 	store[i].Rx_status=new UInt16[500];
				store[i].Tx_status=new UInt16[1000];
				store[i].Rx_history=new UInt16[100,500];
			}
			// The UI culture is only used to pick a language when config.con does not exist yet.
			int sys_local=Thread.CurrentThread.CurrentUICulture.LCID ;//当前系统语言
			string config_file=AppDomain.CurrentDomain.SetupInformation.ApplicationBase+"config.con";

            StringList mylist=new StringList();
			if(File.Exists(config_file))
			{
				mylist.LoadFromFile(config_file);
            }
            else
            {
                // Without a config file the UI culture decides: 0x804 gives 0 (later loaded as
                // zh-CN), the four codes in the next test give 2 (zh-Hant) and any other culture
                // gives 1 (en-US).
                if (sys_local == 0x804)
                {
                    language = 0;
                }
                else if ((sys_local == 0xc04) || (sys_local == 0x1404) || (sys_local == 0x1004) || (sys_local == 1028))
                {
                    language = 2;
                }
                else
                {
                    language = 1;
                }
                // The new file has four lines: a fixed header, the language digit and two empty
                // values. It is saved at once and then read back below like an existing file.
                int itemIndex = 1;
                mylist.Add((itemIndex++).ToString() + "=zenlaza");
                mylist.Add((itemIndex++).ToString() + "=" + language.ToString());
                mylist.Add((itemIndex++).ToString() + "=");
                mylist.Add((itemIndex++).ToString() + "=");
                mylist.SaveToFile(config_file);
            }

			// mylist[1] is the second line, e.g. "2=1": the text after the last '=' is "1", so the
			// English branch runs. int.Parse throws on text that is not a number. Each branch
			// loads that language's resource file, copies its string tables into variable and sets
			// the eleven button images.
			if((int.Parse(mylist[1].Substring(mylist[1].LastIndexOf('=')+1)))==0)
			{
				homepage.lang="zh-CN";
				ReadLanguageConfigFile("zh_CN");
				variable.char_display_input_val=CN_data.char_display_input_val;
				variable.char_display_output_val=CN_data.char_display_output_val;
				variable.error_string=CN_data.error_String;
				variable.Strguocheng=CN_data.Strguocheng;
				variable.warn_string1=CN_data.warn_string1;
				variable.warn_string2=CN_data.warn_string2;
				variable.warn_string3=CN_data.warn_string3;
				variable.warn_string4=CN_data.warn_string4;
				variable.Week=CN_data.Week;
				variable.str_curve=CN_data.str_curve;
				// The three image lists share one layout, so an index used here must mean the same
				// picture in imageList_en and imageList_ft.
				com_button.BackgroundImage=imageList_cn.Images[2];
				add_button.BackgroundImage=imageList_cn.Images[1];
				delete_button.BackgroundImage=imageList_cn.Images[5];
				change_button.BackgroundImage=imageList_cn.Images[6];
				load_button.BackgroundImage=imageList_cn.Images[8];
				save_button.BackgroundImage=imageList_cn.Images[9];
				config_button.BackgroundImage=imageList_cn.Images[3];
				correction_button.BackgroundImage=imageList_cn.Images[4];
				button8.BackgroundImage=imageList_cn.Images[10];
				button9.BackgroundImage=imageList_cn.Images[0];
				exit_button.BackgroundImage=imageList_cn.Images[7];
			}
			else if((int.Parse(mylist[1].Substring(mylist[1].LastIndexOf('=')+1)))==1)
			{
				homepage.lang="en-US";
				ReadLanguageConfigFile("en_US");
				variable.char_display_input_val=EN_data.char_display_input_val;
				variable.char_display_output_val=EN_data.char_display_output_val;
				variable.error_string=EN_data.error_String;
				variable.Strguocheng=EN_data.Strguocheng;
				variable.warn_string1=EN_data.warn_string1;
				variable.warn_string2=EN_data.warn_string2;
				variable.warn_string3=EN_data.warn_string3;
				variable.warn_string4=EN_data.warn_string4;
				variable.Week=EN_data.Week;
				variable.str_curve=EN_data.str_curve;
				com_button.BackgroundImage=imageList_en.Images[2];
				add_button.BackgroundImage=imageList_en.Images[1];
				delete_button.BackgroundImage=imageList_en.Images[5];
				change_button.BackgroundImage=imageList_en.Images[6];
				load_button.BackgroundImage=imageList_en.Images[8];
				save_button.BackgroundImage=imageList_en.Images[9];
				config_button.BackgroundImage=imageList_en.Images[3];
				correction_button.BackgroundImage=imageList_en.Images[4];
				button8.BackgroundImage=imageList_en.Images[10];
				button9.BackgroundImage=imageList_en.Images[0];
				exit_button.BackgroundImage=imageList_en.Images[7];
			}
			else if((int.Parse(mylist[1].Substring(mylist[1].LastIndexOf('=')+1)))==2)
			{
				homepage.lang="zh-Hant";
				ReadLanguageConfigFile("zh_Hant");
				variable.char_display_input_val=Hant_data.char_display_input_val;
				variable.char_display_output_val=Hant_data.char_display_output_val;
				variable.error_string=Hant_data.error_String;
				variable.Strguocheng=Hant_data.Strguocheng;
				variable.warn_string1=Hant_data.warn_string1;
				variable.warn_string2=Hant_data.warn_string2;
				variable.warn_string3=Hant_data.warn_string3;
				variable.warn_string4=Hant_data.warn_string4;
				variable.Week=Hant_data.Week;
				variable.str_curve=Hant_data.str_curve;
				com_button.BackgroundImage=imageList_ft.Images[2];
				add_button.BackgroundImage=imageList_ft.Images[1];
				delete_button.BackgroundImage=imageList_ft.Images[5];
				change_button.BackgroundImage=imageList_ft.Images[6];
				load_button.BackgroundImage=imageList_ft.Images[8];
				save_button.BackgroundImage=imageList_ft.Images[9];
				config_button.BackgroundImage=imageList_ft.Images[3];
				correction_button.BackgroundImage=imageList_ft.Images[4];
				button8.BackgroundImage=imageList_ft.Images[10];
				button9.BackgroundImage=imageList_ft.Images[0];
				exit_button.BackgroundImage=imageList_ft.Images[7];
			}
            // config.con must have at least four lines; a shorter file makes these indexers fail.
            PWA = mylist[2].Substring(mylist[2].LastIndexOf('=') + 1);
            PWB = mylist[3].Substring(mylist[3].LastIndexOf('=') + 1);

            cnt1ms =500;
          
			// The timer gets the same 500 ms period as the polling loop.
			t = new System.Timers.Timer(cnt1ms);
			usbHid=new Hid();
			// HID events can fire on another thread, so each handler re-invokes itself on the form
			// thread before it touches shared state.
			usbHid.DeviceArrived+= new System.EventHandler(this.usb_DeviceArrived);
			usbHid.DeviceRemoved+= new EventHandler(this.usb_DeviceRemoved);
			usbHid.DataReceived+=new System.EventHandler<report>(this.usb_DataReceived);
			// Both received flags start false, so a first receive step before any request counts
			// as a missed reply.
			received_usb = false;
            received_uart = false; 
            stop_backwork = false;
           
            // Starts the first cycle. From then on RunWorkerCompleted restarts the worker, which
            // makes a self-repeating loop of about 500 ms.
            backgroundWorker.RunWorkerAsync();
		}
	/// <summary>
	/// Returns whether the reference is non-null. A form that was closed but is still referenced
	/// also counts as present.
	/// </summary>
	public bool form_eixt(Form form)
	{
		if(form==null)
		{
			return false;
		}
		else
		{
			return true;
		}
	}
    /// <summary>
    /// Runs on a pool thread and only waits cnt1ms, unless cancellation was requested, in which
    /// case it ends at once as Cancelled. All device work happens afterwards in RunWorkerCompleted.
    /// </summary>
    private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
       //为防止后台线程卡死，使用此语句强行退出线程。
        if (backgroundWorker.CancellationPending == true)
        {
            e.Cancel = true;
        }
        else
        {
 
            Thread.Sleep(cnt1ms);
        }

    }

    /// <summary>
    /// One polling step. With USB chosen and open, it judges the last reply and then sends the next
    /// request; with USB closed it only tries open_usb. Serial works the same way with the port.
    /// Receiving must come before sending, because the send methods clear the received flag that
    /// the reply sets. A cancelled run does not restart, which ends the loop.
    /// </summary>
    private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        if (!(e.Cancelled))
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
                    open_usb();
                }
            }
            else if (login.Uart_choose)
            {
                if (m_serialPort.IsOpen)
                {


                    receive_uart();
                    send_uart();

                }
                else
                {
                    // Before reopening, both the session and the current slot are marked
                    // disconnected, so the first request after opening is a handshake. A failed
                    // Open only writes to the console and is tried again on the next step.
                    try
                    {
                        para.conect = false;

                        store[variable.send_index].conect = false;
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
            // The worker restarts only from here, so a step that ends in an exception stops
            // polling for good.
            if (!stop_backwork)
                backgroundWorker.RunWorkerAsync();
            else
                backgroundWorker.CancelAsync();
        }

    }
		
		public void Execute(object source, System.Timers.ElapsedEventArgs e) 
		{

		} 
		/// <summary>
		/// Handles each HID report. While para.update_log is set it advances update_Page's state
		/// machine. Otherwise it checks length and CRC and stores the payload, in para when
		/// flag_config is set or in the slot at variable.send_index. It only records results;
		/// retries and messages come from receive_usb on the next polling step.
		/// </summary>
		private void usb_DataReceived(object sender, EventArgs e)
		{
			report rpt = (report)e;
			int Reg_addr=0;
			int i=0;
			int index1=0;

			// error describes only the most recent report.
			error=0;

			// Invoke reruns this handler on the form thread with the same arguments, so everything
			// below runs there.
			if (this.InvokeRequired)
			{
				this.Invoke(new EventHandler(usb_DataReceived), new object[] { sender, e });
			}
			else
			{
                // Pauses the form thread 20 ms. A report from a device that is no longer present
                // is then ignored.
                Thread.Sleep(20);
                if (!usbHid.CheckDevicePresent())
                {
                    return;
                }
                // Update replies are judged by their first byte, with no CRC check. 0x06 while
                // packets remain counts the packet and advances g_usb and the progress bar. After
                // the last packet, 0x06 followed by 0x43 gives state 5, and 0x06 while in 5 gives
                // 6. 0x06 in state 2 or 4, or a first byte 0x15, gives 4. Anything else sets
                // resend. Send_Pag_usb then sends the next or the repeated packet, so this
                // exchange is paced by replies, not by the polling loop.
                if (para.update_log == true)
                {
                    // Replies before the update has started are dropped.
                    if ((update_Page.fig_update == 0) && (update_Page.update_event == 0))
                        return;

                    update_Page.num_usb = 0;
                    Rx_Buffer_USB = rpt.reportBuff;
                    update_Page.num_usb = Rx_Buffer_USB.Length;
                    received_usb = true;
                    // With bag still 0, a reply only moves the state to 1.
                    if (update_Page.bag == 0)
                    {
                        update_Page.update_event = 1;
                    }
                    else if (update_Page.g_usb < update_Page.bag)
                    {
                        if (Rx_Buffer_USB[0] == 0x06)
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
                        if ((Rx_Buffer_USB[0] == 0x06) && (Rx_Buffer_USB[1] == 0x43))
                        {
                            update_Page.update_event = 5;
                            update_Page.resend = false;
                            para.error_cnt = 0;
                        }
                        else if ((Rx_Buffer_USB[0] == 0x06) && (update_Page.update_event == 5))
                        {
                            update_Page.update_event = 6;
                            update_Page.resend = false;
                            para.error_cnt = 0;
                        }
                        else if ((((update_Page.update_event == 2) || (update_Page.update_event == 4)) && (Rx_Buffer_USB[0] == 0x06)) || (Rx_Buffer_USB[0] == 0x15))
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
                    update_Page.Send_Pag_usb();
                    return;
                }

				// A report that arrives while the link is marked closed is flagged as an error,
				// even if it parses below.
				if(login.USB_Open==false)
				{
					error=1;
					received_usb=false;
				}
                // With no slot configured and no session running, no reply is expected, so the
                // report is ignored.
                if ((variable.index == 0) && (flag_config == 0))
                    return;
				res=0;
				Rx_Buffer_USB = rpt.reportBuff;
				res= Rx_Buffer_USB.Length;
				
				// Fewer than two bytes cannot hold an address and a function code.
				if((res==0)||(res<2))
				{
					received_usb=false;
					error=1;
				}
				else
				{
					received_usb=true;
					
					// Works out the frame length from the function code in byte 1. For 0x03 and
					// 0x30, byte 2 is the payload byte count, so the frame is address, function,
					// count, payload and two CRC bytes; a count of 24 gives 29. Replies 0x10 and
					// 0x80 are 8 bytes. Any other code leaves index1 at 0, which fails the range
					// check and counts as a CRC error.
					if(Rx_Buffer_USB[1]==0x03)
					{
                        index1 = Rx_Buffer_USB[2] + 5;
					}
					else if(Rx_Buffer_USB[1]==0x10)
					{
						index1=8;
					}
					else if(Rx_Buffer_USB[1]==0x80)
					{
						index1=8;
					}
                    else if (Rx_Buffer_USB[1] == 0x30)
                    {
                        index1 = Rx_Buffer_USB[2] + 5; 
                    }

					// The range check keeps index1-2 and index1-1 inside the report. The two CRC
					// bytes are rebuilt first byte high, and Module_crc_16 returns its value
					// byte-swapped, so the two compare directly.
					if((index1>=2)&&(index1<=res))
						i=(Rx_Buffer_USB[index1-2]<<8)+(Rx_Buffer_USB[index1-1]&0xff);

					if((index1<2)||(index1>res)||(i!=Module_crc_16(Rx_Buffer_USB, index1-2)))
					{
						error=1;//CRC 校验错误
					}
					else
					{
						// A set flag_config means the reply belongs to the para session; otherwise
						// it belongs to the slot at send_index.
						if(flag_config>0)
						{
							if(Rx_Buffer_USB[1]==0x03)//读数据
							{
								// Handshake reply, accepted only while not connected and long
								// enough to reach byte 26. Bytes 25–26 give the version as
								// first*100 + second, e.g. 2 and 15 give 215. Bytes 21–22 are
								// compared with ID_BYTE[0] split into high and low byte, and a
								// match sets form_class_read to 1. The session connects only when
								// para.form_class equals form_class_read; otherwise error_type 1
								// records a model mismatch for the later message.
								if((para.conect==false)&&(res>26))
								{
									para.svn[0]=Rx_Buffer_USB[25]; 
									para.svn[1]=Rx_Buffer_USB[26];  
                                    variable.svn_read = para.svn[0] * 100 + para.svn[1];
                                    if ((Rx_Buffer_USB[21] == (variable.ID_BYTE[0] >> 8)) && (Rx_Buffer_USB[22] == (variable.ID_BYTE[0] & 0xff)))
                                        para.form_class_read = 1;
									if(para.form_class==para.form_class_read)
									{
										para.conect=true;
										para.error_cnt=0;
										para.error_com=0;
										store[variable.send_index].error_type=0;
										
									} 
									else
									{
										store[variable.send_index].error_type=1;//装置型号不匹配
										error=1;
									}
								}
							}
							else if(Rx_Buffer_USB[1]==0x30)//读数据
							{
								para.error_cnt=0;
							    para.error_com=0;
								// Byte 2 is the payload byte count, so Reg_addr bytes fill
								// Reg_addr/2 words; e.g. 60 bytes fill words 0–29 of row
								// index+index_cnt in para.Rx_data.
								Reg_addr=Rx_Buffer_USB[2];
								if(para.cmd==1)
								{ 
									i=0; 
									index1=0; 
									while(i<Reg_addr)
									{
										// C# evaluates the two i++ left to right, so the first
										// byte of each pair becomes the high byte.
										para.Rx_data[para.index+para.index_cnt,index1]=(UInt16)((Rx_Buffer_USB[3+i++]<<8)+Rx_Buffer_USB[3+i++]); 
										index1++;
									}								
									para.index_cnt++;
									
									// After index_num rows the read is finished. Setting
									// flag_config to 0 hands the loop back to slot polling, and
									// type 1 also enables the curve timer on _config and counts
									// one more curve.
									if(para.index_cnt>=para.index_num)
									{
										if(para.type==1)
										{
											_config.timer_curve.Enabled=true;
											para.number_curve++;
										
										}
										else
										{
											
										}
										para.flag_rd_finish=true;
										para.cmd=0;
										flag_config=0;
									}
								}							

							}
							else if(Rx_Buffer_USB[1]==0x80)//写数据
							{
								para.error_cnt=0;
							    para.error_com=0;
								// Each 0x80 acknowledgement advances index_cnt by one row, and
								// send_usb then writes the next row.
								if(para.cmd==0x02)
								{
										para.Reg_addr=Rx_Buffer_USB[2];
										para.index_cnt++;
										if(para.index_cnt>=para.index_num)
										{			
											// After the last row, index 13 or 3 simply finishes.
											// Any other index resets index_cnt and queues
											// event_message 1, so the next step starts a new
											// session that handshakes and reads the same rows
											// back.
											if ((para.index==13)||(para.index==3))
											{
												para.cmd=0;
												para.flag_wr_finish=true;
												flag_config=0;
											}
											else
											{
												para.index_cnt=0;
												para.event_message=1;
												para.cmd = 0;
												para.flag_wr_finish = true;
												flag_config = 0;
											}
										}	
								}
								else if(para.cmd==3)
								{
									// For logo data, index_cnt counts acknowledged 256-byte
									// chunks, and index_num chunks end the transfer.
									para.Reg_addr=Rx_Buffer_USB[2];
									para.index_cnt++;
									if(para.index_cnt>=para.index_num)
									{		
										para.cmd=0;
										para.flag_wr_finish=true;
										flag_config=0;
									}
								}
							}
						}
						else
						{
							// Any frame that passes the CRC clears the slot's error counters,
							// whatever it contains.
							store[variable.send_index].error_cnt=0;
							store[variable.send_index].error_com=0;
							if(Rx_Buffer_USB[1]==0x03)//读数据
							{
								if(store[variable.send_index].conect==false)
								{
									// A slot's handshake reply is accepted only when byte 0
									// matches the slot's address and the frame reaches byte 22.
									// The same ID check as in the session sets form_class_read,
									// and a matching model marks the slot connected. A mismatch
									// leaves the slot unconnected, so it is asked again on its
									// next turn.
									if((Rx_Buffer_USB[0]==store[variable.send_index].addr_com)&&(res>22))
									{
                                        if ((Rx_Buffer_USB[21] == (variable.ID_BYTE[0] >> 8)) && (Rx_Buffer_USB[22] == (variable.ID_BYTE[0] & 0xff)))
                                            store[variable.send_index].form_class_read = 1;
										if(store[variable.send_index].form_class==store[variable.send_index].form_class_read)
											store[variable.send_index].conect=true;				
									} 
								}
								else
								{
									Reg_addr=Rx_Buffer_USB[2];
									if(store[variable.send_index].cmd==1)
									{ 
										i=0; 
										index1=0; 
										// Status read for cmd 1. The 125-register request returns
										// 250 payload bytes, which become words 0–124 of
										// Rx_status; index1 steps by two bytes, so index1/2 is the
										// word index. flag_finish and flag_finish1 are raised
										// after the copy.
										for(index1=0;index1<Reg_addr;index1+=2)
										{
											store[variable.send_index].Rx_status[index1/2]=(UInt16)((Rx_Buffer_USB[3+i++]<<8)+Rx_Buffer_USB[3+i++]); 										
										}
										store[variable.send_index].flag_finish=true;
										store[variable.send_index].flag_finish1=true;
						 			}	
									else if(store[variable.send_index].cmd==3)
									{ 
										i=0; 
										index1=0; 
										// One history record per reply goes into row index_cnt of
										// Rx_history. After index_num records the slot returns to
										// cmd 1 status polling and history_finish is raised.
										while(i<Reg_addr)
										{
											store[variable.send_index].Rx_history[store[variable.send_index].index_cnt,index1]=(UInt16)((Rx_Buffer_USB[3+i++]<<8)+Rx_Buffer_USB[3+i++]);
											index1++;
										}
										store[variable.send_index].index_cnt++;
										if(store[variable.send_index].index_cnt>=store[variable.send_index].index_num)
										{
											store[variable.send_index].cmd=1;
											store[variable.send_index].history_finish=true;
										}
									}
								}
							}
							else if(Rx_Buffer_USB[1]==0x10)//写数据
							{	
								// A write acknowledgement returns the slot to status reads.
								store[variable.send_index].flag_finish=true;
								store[variable.send_index].cmd=1;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Only moves to the form thread. A new device is picked up by open_usb on the next polling
		/// step or check_usb_timer tick.
		/// </summary>
		private void usb_DeviceArrived(object sender, EventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new EventHandler(usb_DeviceArrived), new object[] { sender, e });
			}
			else
			{
                
			}
		}

		/// <summary>
		/// Clearing USB_Open makes the next polling step call open_usb instead of exchanging
		/// frames. The link reopens once CheckDevicePresent succeeds.
		/// </summary>
		private void usb_DeviceRemoved(object sender, EventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new EventHandler(usb_DeviceRemoved), new object[] { sender, e });
			}
			else
			{
                login.USB_Open = false;
			}
			
		}
		/// <summary>
		/// Marks the link open only when USB is chosen, not yet open and the device is present. It
		/// then resets the para session to address 0x10 and row 0 and queues event_message 1, so
		/// the first exchange is a handshake followed by a read of row 0. Clearing error_log sends
		/// the next failure down the one-time reset path in receive_usb.
		/// </summary>
		public void open_usb()
		{
		    if (login.Usb_choose)
            {
                if (login.USB_Open == false)
                {
                    if (usbHid.CheckDevicePresent())
                    {
                        login.USB_Open = true;
                        check_usb_timer.Enabled = true;
                        para.error_log = false;

                        para.addr_com = 0x10;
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

        /// <summary>
        /// Computes a reflected CRC-16 over the first len bytes. It starts at 0xFFFF and XORs each
        /// byte in; then, for each of 8 bits, it shifts right and XORs 0xA001 when the dropped bit
        /// was 1. The result is returned with its bytes swapped, so writing crc &gt;&gt; 8 and then
        /// crc &amp; 0xff puts the CRC's low byte first in the frame. len 0 gives 0xFFFF.
        /// </summary>
        public static int Module_crc_16(byte[] p, int len)
        {
            int i, j;
            int checkdata;
            int Serial;
            checkdata=0xFFFF;

            for(i=0;i<len;i++)
            {
                checkdata=(checkdata^p[i]);
                for(j=0;j<8;j++)
                {   
                    Serial=checkdata&0x0001;
                    checkdata = checkdata >> 1;
                    // Keeps only the low 15 bits after the shift, so the value stays within 16
                    // bits before the feedback XOR.
                    checkdata=(checkdata&0x07fff);
                    if(Serial==1)
                    {
                        checkdata=(checkdata^0xa001);
                    }
                    checkdata=(checkdata&0xffff);
                }
            }
			Serial=checkdata;
			int high_byte=Serial>>8;
			int low_byte=Serial%256;
			// Byte swap, e.g. a computed 0x1234 is returned as 0x3412.
			Serial=(low_byte<<8)|high_byte;
            return Serial;
        }

        /// <summary>
        /// Judges the outcome of the previous request, before send_usb issues the next one. A
        /// missing reply, or an error flagged by usb_DataReceived, takes one of three paths. The
        /// first error after open_usb only resets the session. Later errors in a para session count
        /// up to five and then end it with a message. Errors while polling slots are counted per
        /// slot.
        /// </summary>
        private void receive_usb()
        {
            if (login.USB_Open == false)
            {
                error = 1;
            }

            if ((variable.index == 0) && (flag_config == 0))
                return;

            if (received_usb == false)
            {
                error = 1;
            }
            if (error > 0)
            {
                // In this class only open_usb clears error_log, so this reset runs once per USB
                // opening and later errors are counted.
                if (para.error_log == false)//设置 错误发生一次，设置错误标志位
                {

                    para.error_cnt = 0;
                    para.conect = false;//此标志用以检查设备是否匹配
                    flag_config = 0;
                    para.error_com = 1;
                    store[variable.send_index].error_type = 0;
                    para.cmd = 0;
                    para.error_log = true;

                }
                else
                {
                    // Five failed steps in a row end the session. The message depends on the
                    // running command (1 read, 2 write, 3 logo) and on error_type, where 1 marks a
                    // model mismatch and 2 is also checked for write and logo sessions.
                    if (flag_config > 0)
                    {
                        para.error_cnt++;
                        if (para.error_cnt >= 5)
                        {
                            para.error_cnt = 0;
                            para.conect = false;//此标志用以检查设备是否匹配
                            flag_config = 0;
                            para.error_com = 1;
                            if (para.cmd == 1)
                            {
                                if (store[variable.send_index].error_type == 1)
                                {
                                    // timer_success is enabled only when a config form has been
                                    // opened; the message box then blocks until confirmed.
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("ModuleError"));
                                }
                                else
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }
                                    MessageBox.Show(GetString("ReadError"));
                                }
                            }
                            else if (para.cmd == 2)
                            {

                                if (store[variable.send_index].error_type == 1)
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }

                                    MessageBox.Show(GetString("ModuleError"));
                                }
                                else if (store[variable.send_index].error_type == 2)
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }

                                    MessageBox.Show(GetString("DisabledRunning"));
                                }
                                else
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }

                                    MessageBox.Show(GetString("WriteError"));
                                }
                            }
                            else if (para.cmd == 3)
                            {
                                if (store[variable.send_index].error_type == 1)
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }

                                    MessageBox.Show(GetString("ModuleError"));
                                }
                                else if (store[variable.send_index].error_type == 2)
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }

                                    MessageBox.Show(GetString("DisabledRunning"));
                                }
                                else
                                {
                                    if (form_eixt(_config))
                                    {
                                        _config.timer_success.Enabled = true;
                                    }

                                    MessageBox.Show(GetString("WriteError"));
                                    // Only a logo transfer that fails without a model or
                                    // running-state cause raises logo_error.
                                    para.logo_error = true;
                                }

                            }
                            // Whatever the message, the session state is cleared so the next
                            // queued request starts fresh.
                            para.send_svn = false;
                            store[variable.send_index].error_type = 0;
                            para.cmd = 0;
                        }
                        else
                        {

                        }

                    }
                    else
                    {
                        // When a slot fails five times, its counter is set back to 3, not 0, so
                        // while the device stays silent the slot is flagged again every two
                        // further failures. It returns to cmd 1, a pending history read is marked
                        // failed, and conect false forces a new handshake.
                        store[variable.send_index].error_cnt++;
                        if (store[variable.send_index].error_cnt >= 5)
                        {
                            if (store[variable.send_index].cmd == 3)
                                store[variable.send_index].history_error = true;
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
        /// Builds and writes the next USB request. In session mode an unconnected target gets the
        /// handshake read. Otherwise cmd 1 reads a row with 0x30, cmd 2 writes a row with 0x80 and
        /// cmd 3 writes a logo chunk. Without a session, the next active store slot is chosen and
        /// polled.
        /// </summary>
        private void send_usb()
        {
            int i = 0, crc;
            int j, k, m;
            // t keeps index_cnt as it was on entry; the logo frame sends it as the chunk number.
            int t = para.index_cnt;
            if (login.USB_Open)
            {

                if ((variable.index == 0) && (flag_config == 0) && (para.event_message == 0))
                    return;
                if (login.USB_Open == false)
                    return;
                // A queued message starts a session only when none is running. A message that
                // arrives during a session is cleared here without being acted on.
                if (para.event_message > 0)
                {
                    if (flag_config == 0)
                    {
                        flag_config = 1;
                        para.index_cnt = 0;
                        para.error_cnt = 0;
                        para.conect = false;
                        para.cmd = para.event_message;
                    }
                    para.event_message = 0;
                }

                report rpt;
                // Cleared before writing, so only a reply to this request can set it before the
                // next receive_usb.
                received_usb = false; 
                if (flag_config > 0)
                {
                    if (para.conect == false)
                    {
                        // Handshake read: address, function 0x03, the four addr_num_conect bytes,
                        // then the CRC in bytes 6–7.
                        Tx_buffer[0] = para.addr_com;
                        Tx_buffer[1] = 0x03;
                        Tx_buffer[2] = addr_num_conect[0];
                        Tx_buffer[3] = addr_num_conect[1];
                        Tx_buffer[4] = addr_num_conect[2];
                        Tx_buffer[5] = addr_num_conect[3];
                        crc = Module_crc_16(Tx_buffer, 6);
                        Tx_buffer[6] = (byte)(crc >> 8);
                        Tx_buffer[7] = (byte)(crc & 0xff);
                        rpt = new report(0, Tx_buffer);
                        usbHid.Write(rpt);
                    }
                    else
                    {
                        if (para.event_message == 1)
                            para.cmd = 1;
                        else if (para.event_message == 2)
                            para.cmd = 2;
                        else if (para.event_message == 3)
                            para.cmd = 3;

                        if (para.cmd == 1)
                        {

                            Tx_buffer[0] = para.addr_com;
                            Tx_buffer[1] = 0x30;
                            Tx_buffer[2] = addr_num[para.index + para.index_cnt, 0];
                            Tx_buffer[3] = addr_num[para.index + para.index_cnt, 1];
                            Tx_buffer[4] = addr_num[para.index + para.index_cnt, 2];
                            // Row 0 for a model other than form_class 1 takes its register count
                            // from config_number instead of the table.
                            if ((para.form_class == 1) || (para.index != 0))
                            {
                                Tx_buffer[5] = addr_num[para.index + para.index_cnt, 3];
                            }
                            else
                            {
                                Tx_buffer[5] = (byte)config_number;
                            }
                            crc = Module_crc_16(Tx_buffer, 6);
                            Tx_buffer[6] = (byte)(crc >> 8);
                            Tx_buffer[7] = (byte)(crc & 0xff);
                            rpt = new report(0, Tx_buffer);
                            usbHid.Write(rpt);
                            
                        }
                        else if (para.cmd == 2)
                        {
                            Tx_buffer[0] = para.addr_com;
                            Tx_buffer[1] = 0x80;
								    Tx_buffer[2]=addr_num[para.index+para.index_cnt,0]; 
                            Tx_buffer[3] = addr_num[para.index + para.index_cnt, 1];
                            Tx_buffer[4] = addr_num[para.index + para.index_cnt, 2];
                            Tx_buffer[5] = addr_num[para.index + para.index_cnt, 3];
                            // Byte 6 is the data byte count, twice the register count. Each
                            // Tx_data word goes high byte first, e.g. 0x1234 becomes 0x12, 0x34,
                            // and the CRC follows at 7 + byte count; 3 registers give a 15-byte
                            // frame.
                            Tx_buffer[6] = (byte)(Tx_buffer[5] * 2);
                            i = 0;
                            m = 0;
                            while (i < Tx_buffer[6])
                            {
                                Tx_buffer[7 + i++] = (byte)(para.Tx_data[para.index + para.index_cnt, m] / 256);
                                Tx_buffer[7 + i++] = (byte)(para.Tx_data[para.index + para.index_cnt, m] & 0xff);
                                m++;
                            }
                            k = Tx_buffer[6];
                            k += 7;
                            crc = Module_crc_16(Tx_buffer, k);
                            Tx_buffer[k] = (byte)(crc >> 8);
                            Tx_buffer[k + 1] = (byte)(crc & 0xff);
                            rpt = new report(0, Tx_buffer);
                            usbHid.Write(rpt);
                        }
                        else if (para.cmd == 3)
                        {
                            // Logo chunk: bytes 4–5 hold the chunk number t high byte first, byte
                            // 6 is 0, and 256 bytes follow from logo_data starting at
                            // index_cnt*256, each truncated to a byte. The CRC covers 263 bytes
                            // and sits at 263–264. Chunk 3, for example, sends
                            // logo_data[768..1023] with bytes 4–5 = 0, 3.
                            Tx_buffer[0] = para.addr_com;
                            Tx_buffer[1] = 0x80;
                            Tx_buffer[2] = logo_addr[0];
                            Tx_buffer[3] = logo_addr[1];
                            Tx_buffer[4] = (byte)(t >> 8);
                            Tx_buffer[5] = (byte)(t % 256);
                            Tx_buffer[6] = 0;
                            for (j = 0; j < 256; j++)
                                Tx_buffer[7 + j] = (byte)(para.logo_data[para.index_cnt * 256 + j]);
                            k = 263;
                            crc = Module_crc_16(Tx_buffer, k);
                            Tx_buffer[k] = (byte)(crc >> 8);
                            Tx_buffer[k + 1] = (byte)(crc % 256);
                            rpt = new report(0, Tx_buffer);
                            usbHid.Write(rpt);

                        }
                    }
                }
                else 
                {
                    // Slot polling needs at least one active slot; bit n-1 of variable.index marks
                    // slot n.
                    if (variable.index > 0)
                    {
                        // A slot with cmd 3 holds the link until its history is done: the round
                        // robin is skipped and the first such slot is used.
                        if ((store[1].cmd != 3) && (store[2].cmd != 3) && (store[3].cmd != 3) && (store[4].cmd != 3))
                        {
                            // Moves send_index to the next slot whose bit is set, wrapping from
                            // slot 4 to slot 1. With index 0b0101 and send_index 1, bit 1 is clear
                            // and bit 2 is set, so slot 3 is picked; from 3, bit 3 is clear and
                            // bit 0 is set, giving 1. If no other bit is set the current slot
                            // stays, and any other send_index restarts at 1.
                            switch (variable.send_index)
                            {
                                case 1:
                                    if ((variable.index & 0x2) > 0)
                                    {
                                        variable.send_index = 2;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x4) > 0)
                                        {
                                            variable.send_index = 3;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x8) > 0)
                                            {
                                                variable.send_index = 4;
                                            }
                                        }
                                    }
                                    break;
                                case 2:
                                    if ((variable.index & 0x4) > 0)
                                    {
                                        variable.send_index = 3;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x8) > 0)
                                        {
                                            variable.send_index = 4;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x1) > 0)
                                            {
                                                variable.send_index = 1;
                                            }
                                        }
                                    }
                                    break;
                                case 3:
                                    if ((variable.index & 0x8) > 0)
                                    {
                                        variable.send_index = 4;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x1) > 0)
                                        {
                                            variable.send_index = 1;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x2) > 0)
                                            {
                                                variable.send_index = 2;
                                            }
                                        }
                                    }
                                    break;
                                case 4:
                                    if ((variable.index & 0x1) > 0)
                                    {
                                        variable.send_index = 1;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x2) > 0)
                                        {
                                            variable.send_index = 2;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x4) > 0)
                                            {
                                                variable.send_index = 3;
                                            }
                                        }
                                    }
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
                                    variable.send_index = j;
                                    break;
                                }
                            }
                        }
                        // The slot's queued event_message becomes its cmd here and is consumed, so
                        // the request takes effect on that slot's next turn.
                        if (store[variable.send_index].event_message == 1)
                        {
                            store[variable.send_index].cmd = 1;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 2)
                        {
                            store[variable.send_index].cmd = 2;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 3)
                        {
                            store[variable.send_index].cmd = 3;
                            store[variable.send_index].event_message = 0;
                        }
                        // A slot that has not passed the handshake gets only the handshake read.
                        if (store[variable.send_index].conect == false)
                        {
                            Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                            Tx_buffer[1] = 0x03;
                            Tx_buffer[2] = addr_num_conect[0];
                            Tx_buffer[3] = addr_num_conect[1];
                            Tx_buffer[4] = addr_num_conect[2];
                            Tx_buffer[5] = addr_num_conect[3];
                            crc = Module_crc_16(Tx_buffer, 6);
                            Tx_buffer[6] = (byte)(crc >> 8);
                            Tx_buffer[7] = (byte)(crc & 0xff);
                            rpt = new report(0, Tx_buffer);
                            usbHid.Write(rpt);
                        }
                        else
                        {
                            switch (store[variable.send_index].cmd)
                            {
                                // Status poll: function 0x03 reads 125 registers starting at
                                // 0x1000, which the reply parser copies into Rx_status.
                                case 1:

                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x03;
                                    Tx_buffer[2] = 0x10;
                                    Tx_buffer[3] = 0;
                                    Tx_buffer[4] = 0;
                                    Tx_buffer[5] = 125;
                                    crc = Module_crc_16(Tx_buffer, 6);
                                    Tx_buffer[6] = (byte)(crc >> 8);
                                    Tx_buffer[7] = (byte)(crc & 0xff);
                                    rpt = new report(0, Tx_buffer);
                                    usbHid.Write(rpt);

                                    break;
                                // Writes Tx_num registers from Tx_status at start_addr with
                                // function 0x10. Byte 6 holds Tx_num*2 cut to one byte, and the
                                // whole frame is Tx_num*2 + 9 bytes including the CRC.
                                case 2:
                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x10;
                                    Tx_buffer[2] = (byte)(store[variable.send_index].start_addr >> 8);
                                    Tx_buffer[3] = (byte)(store[variable.send_index].start_addr & 0xff);
                                    Tx_buffer[4] = (byte)(store[variable.send_index].Tx_num >> 8);
                                    Tx_buffer[5] = (byte)(store[variable.send_index].Tx_num & 0xff);
                                    k = 6;
                                    Tx_buffer[k++] = (byte)(store[variable.send_index].Tx_num * 2);
                                    i = 0;
                                    while (i < store[variable.send_index].Tx_num)
                                    {
                                        Tx_buffer[k++] = (byte)(store[variable.send_index].Tx_status[i] >> 8);
                                        Tx_buffer[k++] = (byte)(store[variable.send_index].Tx_status[i] & 0xff);
                                        i++;
                                    }
                                    crc = Module_crc_16(Tx_buffer, k);
                                    Tx_buffer[k++] = (byte)(crc >> 8);
                                    Tx_buffer[k++] = (byte)(crc & 0xff);
                                    rpt = new report(0, Tx_buffer);
                                    usbHid.Write(rpt);
                                    break;
                                // History record n is read as 39 registers at 0x2000 + 39*n;
                                // index_cnt 2 gives 0x204E, sent as 0x20, 0x4E.
                                case 3://历史记录
                                    int addrs = 0x2000 + 39 * store[variable.send_index].index_cnt;
                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x03;
                                    Tx_buffer[2] = (byte)(addrs >> 8);
                                    Tx_buffer[3] = (byte)(addrs & 0xff);
                                    Tx_buffer[4] = 0;
                                    Tx_buffer[5] = 39;
                                    crc = Module_crc_16(Tx_buffer, 6);
                                    Tx_buffer[6] = (byte)(crc >> 8);
                                    Tx_buffer[7] = (byte)(crc & 0xff);
                                    rpt = new report(0, Tx_buffer);
                                    usbHid.Write(rpt);

                                    break;
                            }

                        }


                    }

                }
            }

        }





		/// <summary>
		/// Serial counterpart of send_usb with the same queueing, session and round-robin rules.
		/// Each frame is built in a local 500-byte buffer, and only the frame's own length is
		/// written to the port: 8 bytes for reads, byte count + 9 for writes and 265 for a logo
		/// chunk.
		/// </summary>
		private void send_uart()
		{
			int i=0;
			int k;
			byte[] Tx_buffer=new byte[500];

			int t=para.index_cnt;

			if(login.Uart_Open)
			{
				if((variable.index==0)&&(flag_config==0)&&(para.event_message==0))
					return;
				if(login.Uart_Open==false)
					return;
				// Same rule as for USB: a message starts a session only when none is running, and
				// is cleared either way.
				if(para.event_message>0)
				{
					if(flag_config==0)
					{
						flag_config=1;
						para.index_cnt=0;
						para.error_cnt=0;
						para.conect=false;
						para.cmd=para.event_message;
					}
					para.event_message=0;
				}
                // Cleared before writing so receive_uart can tell whether this request was
                // answered.
                received_uart = false;

				if(flag_config>0)
				{
					if(para.conect==false)
					{
						Tx_buffer[0]=para.addr_com;
						Tx_buffer[1]=0x03;
						Tx_buffer[2]=addr_num_conect[0]; 
						Tx_buffer[3]=addr_num_conect[1]; 
						Tx_buffer[4]=addr_num_conect[2]; 
						Tx_buffer[5]=addr_num_conect[3]; 
						i=Module_crc_16(Tx_buffer, 6);	
						Tx_buffer[6]=(byte)(i>>8);
						Tx_buffer[7]=(byte)(i&0xff);	
						m_serialPort.Write(Tx_buffer,0,8);	
					}
					else
					{
						if(para.event_message==1)
							para.cmd=1;
						else if(para.event_message==2)
							para.cmd=2;
						else if(para.event_message==3)
							para.cmd=3;

						if(para.cmd==1)
						{
							
							Tx_buffer[0]=para.addr_com;
							Tx_buffer[1]=0x30;
							Tx_buffer[2]=addr_num[para.index+para.index_cnt,0]; 
							Tx_buffer[3]=addr_num[para.index+para.index_cnt,1]; 
							Tx_buffer[4]=addr_num[para.index+para.index_cnt,2]; 
							if((para.form_class==1)||(para.index!=0))
							{
								 Tx_buffer[5]=addr_num[para.index+para.index_cnt,3]; 
							}
							else
							{
								// Same config_number rule as in send_usb for row 0.
								Tx_buffer[5]=(byte)config_number;									
							}
							i=Module_crc_16(Tx_buffer,6);	
							Tx_buffer[6]=(byte)(i>>8);
							Tx_buffer[7]=(byte)(i&0xff);	
							m_serialPort.Write(Tx_buffer,0,8);	
						}
						else if(para.cmd==2)
						{

							Tx_buffer[0]=para.addr_com;
							Tx_buffer[1]=0x80;
								Tx_buffer[2]=addr_num[para.index+para.index_cnt,0];
							Tx_buffer[3]=addr_num[para.index+para.index_cnt,1]; 
							Tx_buffer[4]=addr_num[para.index+para.index_cnt,2]; 
							Tx_buffer[5]=addr_num[para.index+para.index_cnt,3]; 
							Tx_buffer[6]=(byte)(Tx_buffer[5]*2);
							int m=0;
							// k counts data bytes and m counts words. The loop advances m once
							// while k moves by two, and stops after Tx_buffer[6] bytes.
							for(k=0;k<Tx_buffer[6];m++)
							{
									Tx_buffer[7+k++]=(byte)(para.Tx_data[para.index+para.index_cnt,m]/256); 
									Tx_buffer[7+k++]=(byte)(para.Tx_data[para.index+para.index_cnt,m]&0xff); 
							}
							i=Tx_buffer[6];
							i+=7;
							k=Module_crc_16(Tx_buffer, i);	
							Tx_buffer[i]=(byte)(k>>8);
							Tx_buffer[i+1]=(byte)(k&0xff);
							m_serialPort.Write(Tx_buffer,0,i+2);	
						}
						else if(para.cmd==3)
						{
							Tx_buffer[0]=para.addr_com;
							Tx_buffer[1]=0x80;
							Tx_buffer[2]=logo_addr[0]; 
							Tx_buffer[3]=logo_addr[1]; 
							Tx_buffer[4]=(byte)(t>>8); 
							Tx_buffer[5]=(byte)(t%256); 
							Tx_buffer[6]=0;
							for(i=0;i<256;i++)
								Tx_buffer[7+i]=(byte)(para.logo_data[para.index_cnt*256+i]);
							// 7 header bytes plus 256 data bytes; the two CRC bytes bring the
							// write to 265.
							k=263;
							i=Module_crc_16(Tx_buffer, k);	
							Tx_buffer[k]=(byte)(i>>8);
							Tx_buffer[k+1]=(byte)(i%256);
							m_serialPort.Write(Tx_buffer,0,k+2);	
								
						}
					}
				}
				else//历史记录信息
				{
                    if (variable.index > 0)
                    {
                        // Same history priority and round robin as in send_usb.
                        if ((store[1].cmd != 3) && (store[2].cmd != 3) && (store[3].cmd != 3) && (store[4].cmd != 3))
                        {
                            switch (variable.send_index)
                            {
                                case 1:
                                    if ((variable.index & 0x2) > 0)
                                    {
                                        variable.send_index = 2;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x4) > 0)
                                        {
                                            variable.send_index = 3;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x8) > 0)
                                            {
                                                variable.send_index = 4;
                                            }
                                        }
                                    }
                                    break;
                                case 2:
                                    if ((variable.index & 0x4) > 0)
                                    {
                                        variable.send_index = 3;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x8) > 0)
                                        {
                                            variable.send_index = 4;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x1) > 0)
                                            {
                                                variable.send_index = 1;
                                            }
                                        }
                                    }
                                    break;
                                case 3:
                                    if ((variable.index & 0x8) > 0)
                                    {
                                        variable.send_index = 4;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x1) > 0)
                                        {
                                            variable.send_index = 1;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x2) > 0)
                                            {
                                                variable.send_index = 2;
                                            }
                                        }
                                    }
                                    break;
                                case 4:
                                    if ((variable.index & 0x1) > 0)
                                    {
                                        variable.send_index = 1;
                                    }
                                    else
                                    {
                                        if ((variable.index & 0x2) > 0)
                                        {
                                            variable.send_index = 2;
                                        }
                                        else
                                        {
                                            if ((variable.index & 0x4) > 0)
                                            {
                                                variable.send_index = 3;
                                            }
                                        }
                                    }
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
                                    variable.send_index = i;
                                    break;
                                }
                            }
                        }//发送地址改变
                        if (store[variable.send_index].event_message == 1)
                        {
                            store[variable.send_index].cmd = 1;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 2)
                        {
                            store[variable.send_index].cmd = 2;
                            store[variable.send_index].event_message = 0;
                        }
                        else if (store[variable.send_index].event_message == 3)
                        {
                            store[variable.send_index].cmd = 3;
                            store[variable.send_index].event_message = 0;
                        }
                        if (store[variable.send_index].conect == false)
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
                            m_serialPort.Write(Tx_buffer, 0, 8);
                        }
                        else
                        {
                            switch (store[variable.send_index].cmd)
                            {
                                case 1:

                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x03;
                                    Tx_buffer[2] = 0x10;

                                    Tx_buffer[3] = 0;
                                    Tx_buffer[4] = 0;
                                    Tx_buffer[5] = 125;
                                    i = Module_crc_16(Tx_buffer, 6);
                                    Tx_buffer[6] = (byte)(i >> 8);
                                    Tx_buffer[7] = (byte)(i & 0xff);
                                    m_serialPort.Write(Tx_buffer, 0, 8);
                                    break;
                                case 2:
                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x10;
                                    Tx_buffer[2] = (byte)(store[variable.send_index].start_addr >> 8);
                                    Tx_buffer[3] = (byte)(store[variable.send_index].start_addr & 0xff);
                                    Tx_buffer[4] = (byte)(store[variable.send_index].Tx_num >> 8);
                                    Tx_buffer[5] = (byte)(store[variable.send_index].Tx_num & 0xff);
                                    k = 6;
                                    Tx_buffer[k++] = (byte)(store[variable.send_index].Tx_num * 2);
                                    i = 0;
                                    while (i < store[variable.send_index].Tx_num)
                                    {
                                        Tx_buffer[k++] = (byte)(store[variable.send_index].Tx_status[i] >> 8);
                                        Tx_buffer[k++] = (byte)(store[variable.send_index].Tx_status[i] & 0xff);
                                        i++;
                                    }
                                    i = Module_crc_16(Tx_buffer, k);
                                    Tx_buffer[k++] = (byte)(i >> 8);
                                    Tx_buffer[k++] = (byte)(i & 0xff);
                                    m_serialPort.Write(Tx_buffer, 0, k);
                                    break;
                                case 3://历史记录
                                    // Same record addressing as the USB history read: 39 registers
                                    // per record from 0x2000.
                                    int addrs = 0x2000 + 39 * store[variable.send_index].index_cnt;

                                    Tx_buffer[0] = (byte)store[variable.send_index].addr_com;
                                    Tx_buffer[1] = 0x03;
                                    Tx_buffer[2] = (byte)(addrs >> 8);
                                    Tx_buffer[3] = (byte)(addrs & 0xff);
                                    Tx_buffer[4] = 0;
                                    Tx_buffer[5] = 39;
                                    i = Module_crc_16(Tx_buffer, 6);
                                    Tx_buffer[6] = (byte)(i >> 8);
                                    Tx_buffer[7] = (byte)(i & 0xff);
                                    m_serialPort.Write(Tx_buffer, 0, 8);
                                    break;
                            }

                        }


                    }
                }

			}
		}


        /// <summary>
        /// Reads everything buffered on the port, checks it as one reply and then applies the
        /// handling that USB splits between usb_DataReceived and receive_usb, all in one step.
        /// Because the whole read counts as one frame, a reply that has not fully arrived, or two
        /// replies run together, fail the CRC and count as an error.
        /// </summary>
        private void receive_uart()
        {
            int i, Reg_addr, index1;
            if (m_serialPort.IsOpen == false)
                return;

            error = 0; // 每次读取重新判断（同 USB 的 usb_DataReceived）
            // Math.Min keeps the read within the 500-byte buffer. index1 is the number of bytes
            // actually read, 0 when nothing arrived.
            index1 = m_serialPort.Read(Rx_Buffer_uart, 0, Math.Min(m_serialPort.BytesToRead, Rx_Buffer_uart.Length));

            // During an update the same first-byte rules as for USB apply, using g and error_uart.
            // error stays 0 on this path, so the error handling below does nothing.
            if (para.update_log == true)
            {
                if ((update_Page.fig_update == 0) && (update_Page.update_event == 0))
                    return;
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
                    if ((Rx_Buffer_uart[0] == 0x06) && (Rx_Buffer_uart[1] == 0x43))
                    {
                        update_Page.update_event = 5;
                        update_Page.resend = false;
                        para.error_cnt = 0;
                    }
                    else if ((Rx_Buffer_uart[0] == 0x06) && (update_Page.update_event == 5))
                    {
                        update_Page.update_event = 6;
                        update_Page.resend = false;
                        para.error_cnt = 0;
                    }
                    else if ((((update_Page.update_event == 2) || (update_Page.update_event == 4)) && (Rx_Buffer_uart[0] == 0x06)) || (Rx_Buffer_uart[0] == 0x15))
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
            else
            {
                if ((variable.index == 0) && (flag_config == 0))
                    return;
                if (login.Uart_Open)
                {
                    if ((variable.index == 0) && (flag_config == 0))
                        return;
                    // Fewer than two bytes cannot hold an address and a function code.
                    if ((index1 == 0) || (index1 < 2))
                    {
                        received_uart = false;
                        error = 1;
                    }
                    else
                    {
                        received_uart = true;
                        // The frame length is the byte count read, and the CRC is taken from its
                        // last two bytes in the same swapped order as USB.
                        i = (Rx_Buffer_uart[index1 - 2] << 8) + (Rx_Buffer_uart[index1 - 1] & 0xff);
                        if (i != Module_crc_16(Rx_Buffer_uart, index1 - 2))
                        {
                            error = 1;//CRC 校验错误
                        }
                        else
                        {
                            if (flag_config > 0)
                            {
                                if (Rx_Buffer_uart[1] == 0x03)//读数据
                                {
                                    // Session handshake reply with the same version and model
                                    // check as for USB. On success it returns at once, since no
                                    // error needs handling.
                                    if (para.conect == false)
                                    {
                                            para.svn[0] = Rx_Buffer_uart[25];
                                            para.svn[1] = Rx_Buffer_uart[26];
                                            variable.svn_read = para.svn[0] * 100 + para.svn[1];
                                            if ((Rx_Buffer_uart[21] == (variable.ID_BYTE[0] >> 8)) && (Rx_Buffer_uart[22] == (variable.ID_BYTE[0] & 0xff)))
                                                para.form_class_read = 1;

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
                                                store[variable.send_index].error_type = 1;//装置型号不匹配
                                                error = 1;
                                            }

                                    }
                                }
                                else if (Rx_Buffer_uart[1] == 0x30)//读数据
                                {
                                    para.error_cnt = 0;
                                    para.error_com = 0;
                                    // Same row layout as USB: Reg_addr payload bytes become
                                    // Reg_addr/2 big-endian words in para.Rx_data.
                                    Reg_addr = Rx_Buffer_uart[2];
                                    if (para.cmd == 1)
                                    {
                                        i = 0;
                                        index1 = 0;
                                        while (i < Reg_addr)
                                        {
                                            para.Rx_data[para.index + para.index_cnt, index1] = (UInt16)((Rx_Buffer_uart[3 + i++] << 8) + Rx_Buffer_uart[3 + i++]);
                                            index1++;
                                        }
                                        para.index_cnt++;

                                        // The last row ends the read and hands the loop back to
                                        // slot polling.
                                        if (para.index_cnt >= para.index_num)
                                        {
                                            if (para.type == 1)
                                            {
                                                _config.timer_curve.Enabled = true;
                                                para.number_curve++;

                                            }
                                            else
                                            {

                                            }
                                            para.flag_rd_finish = true;
                                            para.cmd = 0;
                                            flag_config = 0;
                                        }
                                    }

                                }
                                else if (Rx_Buffer_uart[1] == 0x80)//写数据
                                {
                                    para.error_cnt = 0;
                                    para.error_com = 0;
                                    if (para.cmd == 0x02)
                                    {
                                            para.Reg_addr = Rx_Buffer_uart[2];
                                            para.index_cnt++;
                                            if (para.index_cnt >= para.index_num)
                                            {
                                                // Same finish rule as for USB: rows other than index
                                                // 13 or 3 are read back by a newly queued
                                                // event_message 1.
                                                if ((para.index == 13) || (para.index == 3))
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
                                    else if (para.cmd == 3)
                                    {
                                        // Logo chunks are counted by acknowledgement, as for USB.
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
                                // Any frame that passes the CRC clears the slot's error counters.
                                store[variable.send_index].error_cnt = 0;
                                store[variable.send_index].error_com = 0;
                                if (Rx_Buffer_uart[1] == 0x03)//读数据
                                {
                                    if (store[variable.send_index].conect == false)
                                    {
                                        // The slot handshake is accepted only when byte 0 matches
                                        // the slot's address, and it connects only on a matching
                                        // model.
                                        if (Rx_Buffer_uart[0] == store[variable.send_index].addr_com)
                                        {
                                                if ((Rx_Buffer_uart[21] == (variable.ID_BYTE[0] >> 8)) && (Rx_Buffer_uart[22] == (variable.ID_BYTE[0] & 0xff)))
                                                    store[variable.send_index].form_class_read = 1;

                                                if (store[variable.send_index].form_class == store[variable.send_index].form_class_read)
                                                    store[variable.send_index].conect = true;
                                                
                                        }
                                        
                                    }
                                    else
                                    {
                                        Reg_addr = Rx_Buffer_uart[2];
                                        if (store[variable.send_index].cmd == 1)
                                        {
                                            i = 0;
                                            index1 = 0;
                                            // Here index1 counts words directly, which gives the
                                            // same Rx_status layout as the USB path's index1/2.
                                            while (i < Reg_addr)
                                            {
                                                store[variable.send_index].Rx_status[index1] = (UInt16)((Rx_Buffer_uart[3 + i++] << 8) + Rx_Buffer_uart[3 + i++]);
						                        index1++;
                                            }
                                            store[variable.send_index].flag_finish = true;
                                            store[variable.send_index].flag_finish1 = true;
                                        }
                                        else if (store[variable.send_index].cmd == 3)
                                        {
                                            i = 0;
                                            index1 = 0;
                                            while (i < Reg_addr)
                                            {
                                                store[variable.send_index].Rx_history[store[variable.send_index].index_cnt, index1] = (UInt16)((Rx_Buffer_uart[3 + i++] << 8) + Rx_Buffer_uart[3 + i++]);
						                        index1++;
                                            }
                                            store[variable.send_index].index_cnt++;
                                            // After index_num records, history is done and the
                                            // slot goes back to status polling.
                                            if (store[variable.send_index].index_cnt >= store[variable.send_index].index_num)
                                            {
                                                store[variable.send_index].cmd = 1;
                                                store[variable.send_index].history_finish = true;
                                            }
                                        }
                                    }

                                }
                                else if (Rx_Buffer_uart[1] == 0x10)//写数据
                                {

                                    // A write acknowledgement returns the slot to status reads.
                                    store[variable.send_index].flag_finish = true;
                                    store[variable.send_index].cmd = 1;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Data arriving while the link is marked closed is treated as a failed step.
                    error = 1;
                    received_uart = false;
                }
            }
            // Same three-way failure handling as in receive_usb, applied right after the read.
            if (error > 0)
            {
                 if (para.error_log == false)//设置 错误发生一次，设置错误标志位
                 {

                    para.error_cnt=0;
                    para.conect=false;
                    flag_config = 0;
                    para.error_com=1;
					store[variable.send_index].error_type=0;
                    para.cmd=0;
					 para.error_log=true;
		
                  }
                  else
                  {    
                        if (flag_config > 0)
                        {
                           para.error_cnt++;
                           if(para.error_cnt>=5)
                           {
                               para.error_cnt=0;
                               para.conect=false;
                               flag_config=0;
                               para.error_com=1;
							   // On this path a failed session also drops any queued
							   // event_message.
							   para.event_message=0;
                                if(para.cmd==1)
                                {
									if(store[variable.send_index].error_type==1)
									{
										if(form_eixt(_config))
										{
                                           _config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("ModuleError"));
									}
									else
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("ReadError"));
									}
                                }
                                else if(para.cmd==2)
                                {

									if(store[variable.send_index].error_type==1)
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("ModuleError"));
										
									}
									else if(store[variable.send_index].error_type==2)
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("DisabledRunning"));
									}
									else
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("WriteError"));
									}
                                }
                                else if(para.cmd==3)
                                {
									if(store[variable.send_index].error_type==1)
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("ModuleError"));
									}
									else if(store[variable.send_index].error_type==2)
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("DisabledRunning"));
									}
									else
									{
										if(form_eixt(_config))
										{
											_config.timer_success.Enabled=true;
										}

										MessageBox.Show(GetString("WriteError"));
										para.logo_error=true;
									}
						           
                                }
								para.send_svn=false;
								store[variable.send_index].error_type=0;
                                para.cmd=0;
                            }
                            else
                            {
                             
                                    
                            }

                        }
                        else
                        {
                            store[variable.send_index].error_cnt++;
                            if(store[variable.send_index].error_cnt>=5)
                            {
								if(store[variable.send_index].cmd==3)
									store[variable.send_index].history_error=true;

                                // As for USB, the counter restarts at 3, so a silent slot is
                                // flagged again every two further failures.
                                store[variable.send_index].error_cnt = 3;
								store[variable.send_index].error_com=1;
                                store[variable.send_index].cmd=1;
                                store[variable.send_index].conect=false;//此标志用以检查设备是否匹配
                            }
                           
                        }
                  }
            }
        }

		/// <summary>
		/// Casting each control to MdiClient and catching InvalidCastException finds the MDI client
		/// area and gives it the form's back colour. The login form is then shown as an MDI child
		/// centred in the main window.
		/// </summary>
		private void homepage_Load(object sender, System.EventArgs e)
		{
			//当窗体的背景颜色设置时，解决mdi窗体的背景颜色无法改变
			foreach(System.Windows.Forms.Control ct in this.Controls)
			{
				try
				{
					System.Windows.Forms.MdiClient mdi=(System.Windows.Forms.MdiClient)ct;
					mdi.BackColor=this.BackColor;
				}
				catch(InvalidCastException)
				{}
			}
			login login_dlg=new login(this);//创建登录窗口对象
			login_dlg.MdiParent=this;//将子界面作为MdiParent窗体的子窗体；
			login_dlg.StartPosition=FormStartPosition.Manual;
			login_dlg.Location=new Point(this.Width/2-login_dlg.Width/2,this.Height/2-login_dlg.Height/2);
			login_dlg.Show();//打开子界面；
		}

        /// <summary>
        /// Opens the port settings dialog modally.
        /// </summary>
        private void com_Click(object sender, System.EventArgs e)
        {
            com com_form = new com(this);//创建串口设置窗口对象
            com_form.ShowDialog();
        }

        /// <summary>
        /// The port is closed first. Close then raises homepage_FormClosing, which asks for
        /// confirmation.
        /// </summary>
        private void exit_Click(object sender, System.EventArgs e)
        {
		    if(m_serialPort.IsOpen)
			    m_serialPort.Close();
		    Thread.Sleep(100);
            this.Close();
        }

        /// <summary>
        /// Needs edit rights. It closes all slot forms and stops slot polling before showing the
        /// config form at a fixed position.
        /// </summary>
        private void config_Click(object sender, System.EventArgs e)
        {
            if (admin_en == 0)
                return;
            Close_All_SubWindow();
            groupBox1.Visible = false;
            _config = new config(this);
            _config.MdiParent = this;//将子界面作为MdiParent窗体的子窗体；
            _config.StartPosition = FormStartPosition.Manual;
            _config.Location = new Point(10, 5);
            _config.Show();//打开子界面；
        }
        /// <summary>
        /// Closes the forms of active form_class 1 slots and clears the address and connection of
        /// all four slots. Zeroing variable.index stops slot polling, and serlect 0 blocks change
        /// and delete.
        /// </summary>
        private void Close_All_SubWindow()
        {
            for (int i = 1; i < 5; i++)
            {
                if ((variable.index & (1 << (i - 1))) > 0)
                {
                    switch (store[i].form_class)
                    {
                        case 1: variable.child[i].Close(); break;
                        default: break;
                    }
                }
                store[i].addr_com = 0;
                store[i].conect = false;
            }
            variable.index = 0;
            variable.serlect = 0;
        }

        /// <summary>
        /// Returns true when either link is open. Otherwise it opens the port settings dialog
        /// modally and returns false.
        /// </summary>
        private bool Uart_Open_Check()
        {
            if (login.Uart_Open==false&&login.USB_Open==false)
            {
                com com_form = new com(this);//创建串口设置窗口对象
                com_form.ShowDialog();
                return false;
            }
            else
                return true;
        }
         /// <summary>
         /// Dropping conect makes the next poll of this slot a handshake. All 500 status words are
         /// zeroed, which needs the 500-entry Rx_status allocated in the constructor.
         /// </summary>
         public void Clear_store(int store_index)
        {
            store[store_index].conect = false;
            for (int i = 0; i < 500; i++)
                store[store_index].Rx_status[i] = 0;
        }

   
 
        
        private void load_button_Click(object sender, System.EventArgs e)
        {
		    if(login.Uart_Open==false&&login.USB_Open==false)
		    {
		        com com_form = new com(this);//创建串口设置窗口对象
		        com_form.ShowDialog();
            }
		    else
		    {  
                int i, j,m,ser,arr,index1;
                string  str_com,password;
                int form_class;
                StringList mylist = new StringList();
                string config_file = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "project";
                openFileDialog.Filter = "dat|*.dat";
                openFileDialog.InitialDirectory = config_file;
                if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    mylist.LoadFromFile(openFileDialog.FileName);
                    if (mylist[0] != "1=zenlaza")
                    {
                        MessageBox.Show(GetString("OpenError"));
                        
                    }
                    else
                    {
                        // The mask uses bit i for slot i+1, the same layout as variable.index.
                        ser = int.Parse(mylist[1].Substring(mylist[1].LastIndexOf('=') + 1));
                        // Existing slot forms are closed and slots 0–4 are cleared before the
                        // project replaces them.
                        for (i = 0; i < 4; i++)
					        if ((variable.index & (1 << i))>0)
					        {
						        j=i+1;
						        switch(store[j].form_class)
						        {
							        case 1: variable.child[j].Close();break;
							        default:break;
						        }
					        }
				        for (i=0;i<5;i++)
				        {	
					 
					       Clear_store(i);
				        }
						
						variable.index=0;
						
				        for (i=0;i<4;i++)
				        {	
					        if ((ser & (1 << i))>0)
					        {
						        j=i+1;
						        m=2+5*i;
								form_class = int.Parse(mylist[m].Substring(mylist[m].LastIndexOf('=') + 1));
								m++;
								arr = int.Parse(mylist[m].Substring(mylist[m].LastIndexOf('=') + 1));
								m++;
								str_com = mylist[m].Substring(mylist[m].LastIndexOf('=') + 1);
								m++;
								password = mylist[m].Substring(mylist[m].LastIndexOf('=') + 1);
								m++;
								index1 = int.Parse(mylist[m].Substring(mylist[m].LastIndexOf('=') + 1));
                                
						        // Only form_class 1 opens a load_page, placed at x = the stored
						        // left and y = 65.
						        switch(form_class)
						        {
							        case 1: 
								        variable.child[j]=new load_page(this);
								        variable.child[j].MdiParent=this;//将子界面作为MdiParent窗体的子窗体；
								        variable.child[j].StartPosition=FormStartPosition.Manual;
								        variable.child[j].Location=new Point(index1,65);
								        variable.child[j].tag=j;
								        variable.child[j].label2.Text=arr.ToString();
								        // str_formclass is indexed from 0, hence form_class - 1.
								        variable.child[j].label1.Text=str_formclass[form_class-1];
								        variable.child[j].label3.Text=str_com;
								        variable.child[j].Show();//打开子界面；
								        break;
							        default:break;
						        }
						        // The slot's bit is set again and it becomes the selected slot, so
						        // after loading, serlect is the last active slot.
						        variable.index |=(ushort)(1<<i);
						        variable.serlect=j;
						        store[j].form_class=form_class;
						        store[j].top=65;
						        store[j].left=index1;
						        store[j].addr_com=arr;
						        store[j].station_name=str_com;
								store[j].password=password;
					        }
					        else
					        {
						        j=i+1;
                                // Slots missing from the mask get address 0.
                                store[j].addr_com = 0;
						    }
				        }
                        
                    }
                }
		        
                 
		    }
		}

        /// <summary>
        /// Writes the header, the variable.index mask and five lines for each of slots 1–4, whether
        /// active or not, in the order load_button_Click reads them. Nothing is saved without edit
        /// rights or with no active slot.
        /// </summary>
        private void save_button_Click(object sender, System.EventArgs e)
        {
            int i, j;
			if(admin_en==0)
				return;
            if (variable.index == 0)
                return;
            j = 1;
            StringList mylist = new StringList();
            mylist.Add((j++).ToString() + "=zenlaza");
            mylist.Add((j++).ToString() + "=" + variable.index.ToString());
            for (i = 1; i < 5; i++)
            {
                mylist.Add((j++).ToString() + "=" + store[i].form_class.ToString());
                mylist.Add((j++).ToString() +"="+ store[i].addr_com.ToString());
                mylist.Add((j++).ToString() +"="+ store[i].station_name);
                mylist.Add((j++).ToString() +"="+ store[i].password);
                mylist.Add((j++).ToString() +"="+ store[i].left.ToString());
            }

            string config_file = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "project";
            saveFileDialog.Filter = "dat|*.dat";
            saveFileDialog.InitialDirectory = config_file;
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A file name without the .dat extension gets it appended, so the filter's
                // extension is kept.
                if (Path.GetExtension(saveFileDialog.FileName) != ".dat") 
                {
                     mylist.SaveToFile(saveFileDialog.FileName+".dat");
                }
                else
                {
                     mylist.SaveToFile(saveFileDialog.FileName);
                }

            }

        }

        /// <summary>
        /// Proceeds only at level 2 with a link open. It clears all slots and makes slot 1 the only
        /// active slot at address 0x10, using the last model read (1 if none was read). The
        /// correct_config form opens with its combo boxes at form_class - 1 and address - 1, which
        /// is index 15 for 0x10.
        /// </summary>
        private void correction_button_Click(object sender, System.EventArgs e)
        {
			if(admin_en<2)
				return;
            if (Uart_Open_Check() == false)
                return;
            Close_All_SubWindow();
            if(admin_en==2)
			{
				if(para.form_class_read==0)
				{
					para.form_class_read=1;
				}

                
                para.flag_rd_finish = false;
                para.flag_wr_finish = false; 
				para.addr_com=0x10;
				para.form_class =(byte)para.form_class_read;

                variable.index = 1;
                variable.send_index = 1;
                store[1].form_class = para.form_class;
                store[1].addr_com = para.addr_com;
                groupBox1.Visible = false;
                correct_config correct_config_dlg = new correct_config(this);
                correct_config_dlg.MdiParent = this;//将子界面作为MdiParent窗体的子窗体；
                correct_config_dlg.StartPosition = FormStartPosition.Manual;
                correct_config_dlg.Location = new Point(2, 0);
				correct_config_dlg.comboBox1.SelectedIndex=para.form_class-1;
				correct_config_dlg.comboBox2.SelectedIndex=para.addr_com-1;
                correct_config_dlg.Show();//打开子界面；
			}
		}

        /// <summary>
        /// Stops the polling loop before opening the update page. CancelAsync plus stop_backwork
        /// keep RunWorkerCompleted from restarting the worker, so ordinary requests do not
        /// interleave with the update exchange.
        /// </summary>
        private void button8_Click(object sender, System.EventArgs e)
        {
		    if(Uart_Open_Check()==false)
		        return;
             backgroundWorker.CancelAsync();
		    stop_backwork = true;
            update_Page = new update_page(this);
            update_Page.MdiParent=this;
            update_Page.StartPosition = FormStartPosition.Manual;
            update_Page.Location = new Point(this.Width / 2 - update_Page.Width / 2, this.Height / 2 - update_Page.Height / 2);
            groupBox1.Visible = false;
            update_Page.timer_updata_uart.Enabled =true;
            update_Page.Show();
        }

        /// <summary>
        /// Retries open_usb on every tick while the device is absent.
        /// </summary>
        private void check_usb_timer_Tick(object sender, EventArgs e)
        {
            open_usb();
        }
        /// <summary>
        /// Needs edit rights and a selected slot. The dialog shows that slot's station name and
        /// address, and the main button group stays disabled meanwhile.
        /// </summary>
        public void delete_button_Click(object sender, EventArgs e)
        {
		    if(admin_en==0)
		        return;
            if (variable.serlect > 0)
            {
                delete_page delete_page_dlg = new delete_page(this);
                delete_page_dlg.MdiParent = this;//将子界面作为MdiParent窗体的子窗体；
                delete_page_dlg.StartPosition = FormStartPosition.Manual;
                delete_page_dlg.Location = new Point(this.Width / 2 - delete_page_dlg.Width / 2, this.Height / 2 - delete_page_dlg.Height / 2);
                groupBox1.Enabled = false;
                delete_page_dlg.label3.Text = store[variable.serlect].station_name;
                delete_page_dlg.label4.Text = store[variable.serlect].addr_com.ToString();
                delete_page_dlg.Show();

            }
        }

        /// <summary>
        /// Needs edit rights and an open link. Over serial a new slot is allowed unless all four
        /// are taken: index ^ 0x0f is 0 only when index is exactly 0x0f. Over USB only one slot may
        /// exist.
        /// </summary>
        private void add_button_Click(object sender, EventArgs e)
        {
		    if(admin_en==0)
		        return;
			if(Uart_Open_Check()==false)
		        return;
            if (login.Uart_choose)
            {
                if ((variable.index^0x0f )>0)
                {
                    groupBox1.Enabled = false;
                    add_page add_page_dlg = new add_page(this);
                    add_page_dlg.MdiParent = this;//将子界面作为MdiParent窗体的子窗体；
                    add_page_dlg.StartPosition = FormStartPosition.Manual;
                    add_page_dlg.Location = new Point(this.Width / 2 - add_page_dlg.Width / 2, this.Height / 2 - add_page_dlg.Height / 2);
                    add_page_dlg.Show();
                }
                else
                {
                    MessageBox.Show(GetString("TooMuch"));
                }
            }
            else
            {
                if (variable.index < 1)
                {
                    groupBox1.Enabled = false;
                    add_page add_page_dlg = new add_page(this);
                    add_page_dlg.MdiParent = this;//将子界面作为MdiParent窗体的子窗体；
                    add_page_dlg.StartPosition = FormStartPosition.Manual;
                    add_page_dlg.Location = new Point(this.Width / 2 - add_page_dlg.Width / 2, this.Height / 2 - add_page_dlg.Height / 2);
                    add_page_dlg.Show();
                }
                else
                {
                    MessageBox.Show(GetString("TooMuch"));
                }
            }
        

        }
        /// <summary>
        /// Fills the change dialog from the selected slot. The combo boxes are zero-based, hence
        /// form_class - 1 and addr_com - 1.
        /// </summary>
        public void change_button_Click(object sender, EventArgs e)
        {
		    if(admin_en==0)
		        return;

            if (variable.serlect>0)
            {
                groupBox1.Enabled = false;
                change_page change_page_dlg = new change_page(this);
                change_page_dlg.MdiParent = this;//将子界面作为MdiParent窗体的子窗体；
                change_page_dlg.StartPosition = FormStartPosition.Manual;
                change_page_dlg.Location = new Point(this.Width / 2 - change_page_dlg.Width / 2, this.Height / 2 - change_page_dlg.Height / 2);
                change_page_dlg.comboBox1.SelectedIndex = store[variable.serlect].form_class - 1;
                change_page_dlg.comboBox2.SelectedIndex = store[variable.serlect].addr_com - 1;
                change_page_dlg.textBox1.Text = store[variable.serlect].station_name;
                change_page_dlg.textBox2.Text = store[variable.serlect].password;
                change_page_dlg.Show();
            }

        }

        /// <summary>
        /// On OK the form is disposed and the application exits; otherwise closing is cancelled.
        /// </summary>
        private void homepage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(GetString("SureExit"), GetString("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                this.Dispose();
                Application.Exit();
            }

            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes all slot forms first, which also stops slot polling, and then shows the about
        /// page modally.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            Close_All_SubWindow();
            about_page about_page_dlg = new about_page(this);
            about_page_dlg.ShowDialog();
    
        }

        /// <summary>
        /// Formats a raw value with a fixed number of decimals. data_open is tested first: values
        /// at or above it show "+ + +", and then values at or above data_disable show "- - -".
        /// Digits are built one by one so zeros are kept: 1205 with point 2 gives "12.05" and with
        /// point 3 gives "1.205". A point outside 0–3 leaves the label text unchanged.
        /// </summary>
        public static void DsData1(Label Label, int dsdata, int point,string str)
        {
            int i = dsdata;

            if (i >= variable.data_open)
            {
                Label.Text = "+ + +";
            }
            else if (i >= variable.data_disable)
            {
                Label.Text = "- - -";
            }
            else
            {
                if (point == 0)
                    Label.Text = i.ToString() + str;
                else if (point == 1)
                    Label.Text = (i / 10).ToString() + "." + (i % 10).ToString() + str;
                else if (point == 2)
                    Label.Text = (i / 100).ToString() + "." + (i % 100 / 10).ToString() + (i % 10).ToString() + str;
                else if (point == 3)
                    Label.Text = (i / 1000).ToString() + "." + (i % 1000 / 100).ToString() + (i % 1000 % 100 / 10).ToString()  + (i % 10).ToString() + str;
            }
        }

        /// <summary>
        /// Disposes the current image before putting in the one from the list, so pictureBox.Image
        /// must not be null.
        /// </summary>
        public static void Setbitmap(PictureBox pictureBox,ImageList imageList,int index)
        {
            pictureBox.Image.Dispose();
            pictureBox.Image = imageList.Images[index];
        }

        /// <summary>
        /// Same decimal formatting as DsData1 without the limit markers; 37 with point 1 gives
        /// "3.7".
        /// </summary>
        public static void DsData(Label Label, int dsdata, int point, string str)
        {
            if (point == 0)
                Label.Text = dsdata.ToString() + str;
            else if(point == 1)
                Label.Text =(dsdata/10).ToString() + "." + (dsdata%10).ToString() + str;
            else if (point == 2)
                Label.Text = (dsdata / 100).ToString() + "." + (dsdata % 100/10).ToString() + (dsdata%10).ToString() + str;
            else if(point==3)
                Label.Text=(dsdata/1000).ToString() + "." + (dsdata%1000/100).ToString() + (dsdata % 1000%100/10).ToString() + (dsdata % 10).ToString() + str;
        }

        /// <summary>
        /// Treats bit 15 as a sign, with the magnitude in the low 15 bits: 0x8000 + 125 with point
        /// 1 gives "-12.5". A magnitude of 0 prints as 0 without a sign. Only a value equal to
        /// data_disable shows "- - -", and point 3 is not handled here.
        /// </summary>
        public static void DsData2(Label Label, int dsdatas, int point, string str)
        {
            int i = dsdatas;
            if (i >= variable.data_open)
            {
                Label.Text = "+ + +";
            }
            else if(i ==variable.data_disable)
            {
                Label.Text = "- - -";
            }
            else
            {
                if ((i & 0x8000) > 0)
                {
                    i = i - 32768;
                    if (i > 0)
                    {
                        if (point == 0)
                            Label.Text = "-" + i.ToString() + str;
                        else if (point == 1)
                            Label.Text = "-" + (i / 10).ToString() + "." + (i % 10).ToString() + str;
                        else if (point == 2)
                            Label.Text = "-" + (i / 100).ToString() + "." + (i % 100 / 10).ToString() + (i % 10).ToString() + str;
                    }
                    else
                    {
                        Label.Text = i.ToString() + str;
                    }
                }
                else
                {
                    if (point == 0)
                        Label.Text = i.ToString() + str;
                    else if (point == 1)
                        Label.Text = (i / 10).ToString() + "." + (i % 10).ToString() + str;
                    else if (point == 2)
                        Label.Text = (i / 100).ToString() + "." + (i % 100 / 10).ToString() + (i % 10).ToString() + str;
                }
            }
        }

        /// <summary>
        /// Releases any previous manager, then creates a file-based one for languageFile.resources
        /// in the application folder. If that file is missing, the manager stays null and GetString
        /// returns an empty string.
        /// </summary>
        public static void ReadLanguageConfigFile(string languageFile)
        {
          
            if (resourceManager != null)
            {
                resourceManager.ReleaseAllResources();
                resourceManager = null;
            }
            if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "\\" + languageFile + ".resources"))
            {
                resourceManager = ResourceManager.CreateFileBasedResourceManager(languageFile, AppDomain.CurrentDomain.SetupInformation.ApplicationBase, null);
            }
        }

    /// <summary>
    /// While serial is chosen and the port is closed, it closes and reopens the port on every tick.
    /// Uart_Open reflects the result, and a failed open leaves it false until the next tick.
    /// </summary>
    private void check_uart_timer_Tick(object sender, EventArgs e)
    {
        if (login.Uart_choose)
        {
            if (m_serialPort.IsOpen == false)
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
 
    private void m_serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
    {

    }
        
 
	/// <summary>
	/// Looks up a localized string. Any exception, including one from a null resourceManager,
	/// returns an empty string; a key that is not in the resources gives null from
	/// ResourceManager.GetString.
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

    }
}
