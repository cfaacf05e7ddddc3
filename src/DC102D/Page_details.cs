/*
 * Shows live readings and the fault history of one station held in homepage.store, picked by the
 * index passed to the constructor. The constructor sets localized captions and sizes the history
 * grid. button1_Click sets store fields that ask the background polling to read 15 history
 * records. timer_data_Tick then does the display work: it follows the read's progress, unpacks a
 * finished history into the grid, switches between offline and live images as the station's conect
 * flag changes, and redraws dials, labels and lamps from Rx_status once per frame marked by
 * flag_finish. The store flags are one-shot handshakes that the tick clears, so each result is
 * drawn once.
 */
using System;
using System.Windows.Forms;

namespace DC102D
{
    public partial class page_details : Form
    {
        public int tag_details;     //显示的站点号（homepage.store 下标）
        private bool conect = true; //上次显示时站点是否连接，初值 true 使打开时离线的站点也显示一次离线
        private int station_state = 1;  //0：已显示离线
        /// <summary>
        /// Takes the values 0, 1 or 2, which are image indexes in imageList_main. It starts at 0,
        /// so if the first connected reading also maps to image 0, pictureBox2 is not set and keeps
        /// the image it was created with.
        /// </summary>
        private int power_state_S1;     //市电图片的当前状态
        /// <summary>
        /// Takes the values 0 to 3, which are image indexes in imageList_fadian. Like
        /// power_state_S1 it starts at 0, so the first redraw of pictureBox3 happens only when a
        /// reading maps to a nonzero image.
        /// </summary>
        private int power_state_S2;     //发电图片的当前状态

        /// <summary>
        /// tag_details must be a valid index into homepage.store, because the title and every later
        /// read of station data use it with no range check.
        /// </summary>
        public page_details(homepage homepage, int tag_details)
        {
            // The designer-created controls exist only after this call, so all caption assignments
            // below must follow it.
            InitializeComponent();
            this.tag_details = tag_details;
            // For example, if GetString("Details") returns "Details" and the station is named
            // "S1", the title becomes "Details S1".
            Text = homepage.GetString("Details") + " " + homepage.store[tag_details].station_name;
            tabPage1.Text = homepage.GetString("Overview");
            tabPage2.Text = homepage.GetString("Genset");
            tabPage3.Text = homepage.GetString("Electric");
            tabPage4.Text = homepage.GetString("IO");
            tabPage5.Text = homepage.GetString("Statistics");
            tabPage6.Text = homepage.GetString("History");
            groupBox1.Text = homepage.GetString("Mains");
            groupBox2.Text = homepage.GetString("Generator");
            groupBox3.Text = homepage.GetString("DigitalInput");
            groupBox4.Text = homepage.GetString("DigitalOutput");
            label94.Text = homepage.GetString("MainsLineVolt");
            label95.Text = homepage.GetString("MainsPhaseVolt");
            label96.Text = homepage.GetString("GenLineVolt");
            label97.Text = homepage.GetString("GenPhaseVolt");
            label143.Text = homepage.GetString("StartTimes");
            label144.Text = homepage.GetString("RunTime");
            label145.Text = homepage.GetString("InnerFanTime");
            label146.Text = homepage.GetString("OuterFanTime");
            label147.Text = homepage.GetString("ForwardEnergy");
            label148.Text = homepage.GetString("ReverseEnergy");
            label149.Text = homepage.GetString("AverageLoad");
            label150.Text = homepage.GetString("RatedAverageLoad");
            label151.Text = homepage.GetString("TotalWorkTime");
            label152.Text = homepage.GetString("Date");
            button1.Text = homepage.GetString("ReadHistory");
            //历史表：列号即记录里的字序号，有名称的列用语言文字
            for (int i = 1; i < 33; i++) dataGridView2.Columns[i].HeaderText = i.ToString();
            // The named headers are written after the numbering loop, so they replace the numbers
            // in columns 0 and 26-32. Columns 1-25 keep the headers "1" to "25". The grid needs at
            // least 33 columns for these indexes.
            dataGridView2.Columns[0].HeaderText = homepage.GetString("Fault");
            dataGridView2.Columns[26].HeaderText = homepage.GetString("DI");
            dataGridView2.Columns[27].HeaderText = homepage.GetString("Contact");
            dataGridView2.Columns[28].HeaderText = homepage.GetString("RunTime");
            dataGridView2.Columns[29].HeaderText = homepage.GetString("DO");
            dataGridView2.Columns[30].HeaderText = homepage.GetString("FieldbusContact");
            dataGridView2.Columns[31].HeaderText = homepage.GetString("Date");
            dataGridView2.Columns[32].HeaderText = homepage.GetString("Time");
            // timer_data_Tick writes rows 0 to 14 without adding any, so this count must stay at
            // least as large as the 15 history slots it unpacks.
            dataGridView2.Rows.Add(15);     //历史记录 15 条
        }

        //读取历史记录：后台轮询见 event_message 3 后以 cmd 3 从第 0 条起逐条读 index_num 条，读完置 history_finish
        private void button1_Click(object sender, EventArgs e)
        {
            // Setting index_cnt to 0 also restarts the progress bar, because the tick copies
            // index_cnt into progressBar1.Value while cmd is 3.
            homepage.store[tag_details].index_cnt = 0;
            homepage.store[tag_details].index_num = 15;
            // event_message is written after the start index and count, so both are already in
            // place when the request is picked up.
            homepage.store[tag_details].event_message = 3;
            // The bar is hidden again by the tick, either when history_finish is seen or when
            // history_error is reported.
            progressBar1.Value = 0;
            progressBar1.Visible = true;
        }

        /// <summary>
        /// Each tick runs four independent stages in a fixed order: clock labels, history progress
        /// and history unpacking, connection and power images, and finally the full redraw for a
        /// new status frame. Only the last stage depends on flag_finish, so images and progress
        /// still update between frames.
        /// </summary>
        private void timer_data_Tick(object sender, EventArgs e)
        {   
            // Reused in two places: for the fault text of each history row, and later for building
            // the date string of label118.
            string temp_str;

            // The clock labels update on every tick, whatever the connection or frame state, and
            // their parts are not zero-padded, so 9:05:03 shows as 9:5:3.
            label127.Text = DateTime.Now.Year.ToString() + "/" + DateTime.Now.Month.ToString() + "/" + DateTime.Now.Day.ToString();//显示当前年月日
            label128.Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString();//显示当前系统时间
         
            // cmd 3 means a history read is in progress. On an error, the bar is hidden, the error
            // flag is cleared and cmd is set back to 1, so the failure is handled only once.
            if (homepage.store[variable.send_index].cmd == 3)
            {
                // This block reads the station at variable.send_index, which can be a different
                // station from tag_details, so a history read for one station can move the bar in
                // a window opened for another.
                if (homepage.store[variable.send_index].history_error)//历史工况错误
                {
                    progressBar1.Visible = false;
                    homepage.store[variable.send_index].history_error = false;
                    homepage.store[variable.send_index].cmd = 1;
                }
                else
                {
                    // index_cnt counts the records read so far, so the bar advances one step per
                    // record, from 0 up to index_num.
                    progressBar1.Value = homepage.store[variable.send_index].index_cnt;
                }
            }
            // j walks the words of one record, k is the next free grid row, and faut_index is the
            // history slot being read.
            int j;
            int k;
            int faut_index;
            // history_finish is a one-shot flag: it is cleared first so the grid is refilled only
            // once for each completed read.
            if (homepage.store[tag_details].history_finish == true)
            {

                homepage.store[tag_details].history_finish = false;
                progressBar1.Visible = false;
                // faut_index covers every slot, but k moves only for filled slots. For example, if
                // only slots 2 and 5 hold faults, they go to rows 0 and 1.
                faut_index = 0;
                k = 0;
                // The device history holds 15 fault slots, and dataGridView2 needs at least that
                // many rows because k can reach 14.
                while (faut_index < 15)
                {
                    // Cleared for each slot so an empty slot cannot carry the previous slot's
                    // text.
                    temp_str = "";
                    // A first word of 0 or 0xffff marks an empty history slot. Those slots are
                    // skipped and k does not advance, so filled rows stay packed at the top of the
                    // grid.
                    if ((homepage.store[tag_details].Rx_history[faut_index, 0] != 0) && (homepage.store[tag_details].Rx_history[faut_index, 0] < 0xffff))
                    {

                        // The fault code indexes error_string directly, so every code below 0xffff
                        // must be a valid index into that table.
                        temp_str = variable.error_string[homepage.store[tag_details].Rx_history[faut_index, 0]];
                        // Column 0 gets the fault text. Columns 1 to 32 then follow the record
                        // words in order up to column 28, where the layout shifts by one.
                        dataGridView2.Rows[k].Cells[0].Value = temp_str;
                        // This uses "+++" without spaces, while set_stringgrid_data writes "+ +
                        // +", so the two over-range texts differ.
                        if (homepage.store[tag_details].Rx_history[faut_index, 1] >= variable.data_open)
                            dataGridView2.Rows[k].Cells[1].Value = "+++";
                        else if (homepage.store[tag_details].Rx_history[faut_index, 1] >= variable.data_disable)
                            dataGridView2.Rows[k].Cells[1].Value = "- - -";
                        else
                            set_stringgrid_data(dataGridView2, 1, k, homepage.store[tag_details].Rx_history[faut_index, 1], 0); //faut_speed_ref
                        // Columns 2 and 3 use one implied decimal, so a raw 1234 shows as 123.4.
                        // Column 1 uses none and shows 1234.
                        if (homepage.store[tag_details].Rx_history[faut_index, 2] >= variable.data_open)
                            dataGridView2.Rows[k].Cells[2].Value = "+++";
                        else if (homepage.store[tag_details].Rx_history[faut_index, 2] >= variable.data_disable)
                            dataGridView2.Rows[k].Cells[2].Value = "- - -";
                        else
                            set_stringgrid_data(dataGridView2, 2, k, homepage.store[tag_details].Rx_history[faut_index, 2], 1);     //fault_speed
                        if (homepage.store[tag_details].Rx_history[faut_index, 3] >= variable.data_open)
                            dataGridView2.Rows[k].Cells[3].Value = "+++";
                        else if (homepage.store[tag_details].Rx_history[faut_index, 3] >= variable.data_disable)
                            dataGridView2.Rows[k].Cells[3].Value = "- - -";
                        else
                            set_stringgrid_data(dataGridView2, 3, k, homepage.store[tag_details].Rx_history[faut_index, 3], 1);    //Motor_current
                        // Columns 4 to 9 use the same three-way test with no implied decimal, so
                        // each raw word below data_disable shows unchanged.
                        for (j = 4; j < 10; j++)
                        {

                            if (homepage.store[tag_details].Rx_history[faut_index, j] >= variable.data_open)
                                dataGridView2.Rows[k].Cells[j].Value = "+++";
                            else if (homepage.store[tag_details].Rx_history[faut_index, j] >= variable.data_disable)
                                dataGridView2.Rows[k].Cells[j].Value = "- - -";
                            else
                                set_stringgrid_data(dataGridView2, j, k, homepage.store[tag_details].Rx_history[faut_index, j], 0);	//母线电压	激磁	转矩	无功
                        }
                        // In the history record, 20000 marks a value the device did not record.
                        // The cell then shows the same "- - -" text as a disabled value.
                        if (homepage.store[tag_details].Rx_history[faut_index, 10] != variable.data_disable)
                            set_stringgrid_data(dataGridView2, 10, k, homepage.store[tag_details].Rx_history[faut_index, 10], 1);   //pulse_width
                        else
                            set_stringgrid_str(dataGridView2, 10, k, "- - -");
                        // Columns 11 to 22 go through set_stringgrid_data1, so a word with bit 15
                        // set is shown as a negative number. Only an exact data_disable is
                        // replaced by "- - -" before that call.
                        for (j = 11; j < 23; j++)
                        {

                            if (homepage.store[tag_details].Rx_history[faut_index, j] != variable.data_disable)
                                set_stringgrid_data1(dataGridView2, j, k, homepage.store[tag_details].Rx_history[faut_index, j], 0);	//U_phase_movevalue	V_phase_movevalue	W_phase_movevalue	U_phase_voltage	U_phase_current	V_phase_voltage	V_phase_current	W_phase_voltage	W_phase_current
                            else
                                set_stringgrid_str(dataGridView2, j, k, "- - -");
                        }

                        // Same signed treatment as the loop above, for columns 23 to 25, with no
                        // implied decimal.
                        for (j = 23; j < 26; j++)
                        {

                            if (homepage.store[tag_details].Rx_history[faut_index, j] != variable.data_disable)
                                set_stringgrid_data1(dataGridView2, j, k, homepage.store[tag_details].Rx_history[faut_index, j], 0);	//param_identify_event	param_identify_state	Dir_state
                            else
                                set_stringgrid_str(dataGridView2, j, k, "- - -");
                        }
                        // The DI and contact words are shown as 10-digit binary, with bit 0
                        // rightmost. Bits above 9 make the string longer than 10 characters.
                        for (j = 26; j < 28; j++)	//DI	接点状态
                            dataGridView2.Rows[k].Cells[j].Value = Convert.ToString(homepage.store[tag_details].Rx_history[faut_index, j], 2).PadLeft(10, '0');
                        // After the loop above, j is 28. Columns 28 and 29 form one 32-bit run
                        // time, high word first, so j ends at 30. For example 0x0001 and 0x0002
                        // give 65538, shown as 6553.8 with point 1.
                        int run_time = homepage.store[tag_details].Rx_history[faut_index, j++];
                        // The shift must come before the low word is added, or the two halves
                        // would overlap.
                        run_time <<= 16;
                        run_time += homepage.store[tag_details].Rx_history[faut_index, j++];
                        // The combined value still goes through set_stringgrid_data, so a run time
                        // at or above data_disable shows as a marker text instead of a number.
                        set_stringgrid_data(dataGridView2, 28, k, run_time, 1);		//运行时间s
                        // Grid columns and history indexes are offset by one from here on.
                        if (homepage.store[tag_details].Rx_history[faut_index, 30] != variable.data_disable)
                            set_stringgrid_data(dataGridView2, 29, k, homepage.store[tag_details].Rx_history[faut_index, 30], 0);  //DO状态
                        else
                            set_stringgrid_str(dataGridView2, 29, k, "- - -");
                        // Same offset: index 31 shows in column 30.
                        if (homepage.store[tag_details].Rx_history[faut_index, 31] != variable.data_disable)
                            set_stringgrid_data(dataGridView2, 30, k, homepage.store[tag_details].Rx_history[faut_index, 31], 0);	//现场总线接点状态
                        else
                            set_stringgrid_str(dataGridView2, 30, k, "- - -");
                        // Packed date word: bits 9 and up hold the year offset from 2000, bits 5-8
                        // the month, and bits 0-4 the day. For example 0x2C6F gives 22/3/15, shown
                        // as 2022/3/15. Month and day are not zero-padded here, unlike label118.
                        dataGridView2.Rows[k].Cells[31].Value = ((homepage.store[tag_details].Rx_history[faut_index, 31] >> 9) + 2000).ToString() + "/" + ((homepage.store[tag_details].Rx_history[faut_index, 31] & 0x1ff) >> 5).ToString() + "/" + (homepage.store[tag_details].Rx_history[faut_index, 31] & 0x1f).ToString(); //日期	
                        // The time word is hours*100+minutes, so 1437 shows as 14:37. Minutes are
                        // not zero-padded, so 905 shows as 9:5.
                        dataGridView2.Rows[k].Cells[32].Value = (homepage.store[tag_details].Rx_history[faut_index, 32] / 100).ToString() + ":" + (homepage.store[tag_details].Rx_history[faut_index, 32] % 100).ToString();  //时钟	
                        // Rows at or past the final k are not cleared by this loop, so after a
                        // read with fewer faults they keep what an earlier read wrote.
                        k++;
                    }
                    faut_index++;
                }
   				
            }
            // On the change from connected to disconnected, the images and cached states are reset
            // once. The conect flag stops this from repeating on every tick.
            if (!homepage.store[tag_details].conect)
            {
                // conect is the value from the previous tick. The reset below runs only on the
                // tick where the station goes from connected to disconnected, or on the first tick
                // if the station is already offline when the window opens.
                if (conect)
                {
                    // Offline_dis runs only when station_state is not already 0.
                    if (station_state != 0)
                    {
                        // The images and cached states are set to 0 together. On reconnect, the
                        // cache comparisons below then redraw only the images whose new state is
                        // not 0.
                        homepage.Setbitmap(pictureBox2, imageList_main, 0);
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 0);
                        station_state = 0;
                        power_state_S1 = 0;
                        power_state_S2 = 0;
                        Offline_dis();
                    }
                    // Set outside the station_state test, so the transition is consumed even when
                    // Offline_dis is skipped.
                    conect = false;
                }
            }
            else
            {
                // Reconnecting only flips the flag. The mains and generator images are brought up
                // to date by the state checks that follow in this same tick.
                if (!conect)
                {
                    conect = true;
                }
                // Each image is redrawn only when its state changes. power_state_S1 caches the
                // last image so the bitmap is not set on every tick. Above 50 on all three phases
                // counts as present, and all zero counts as absent.
                if ((homepage.store[tag_details].Rx_status[37] > 50) && (homepage.store[tag_details].Rx_status[38] > 50) && (homepage.store[tag_details].Rx_status[39] > 50))
                {
                    if (power_state_S1 != 1)
                    {
                        homepage.Setbitmap(pictureBox2, imageList_main, 1);
                        power_state_S1 = 1;
                    }
                }
                else if ((homepage.store[tag_details].Rx_status[37] == 0) && (homepage.store[tag_details].Rx_status[38] == 0) && (homepage.store[tag_details].Rx_status[39] == 0))
                {
                    if (power_state_S1 != 0)
                    {
                        homepage.Setbitmap(pictureBox2, imageList_main, 0);
                        power_state_S1 = 0;
                    }
                }
                else if ((homepage.store[tag_details].Rx_status[37] == variable.data_disable) || (homepage.store[tag_details].Rx_status[38] == variable.data_disable) || (homepage.store[tag_details].Rx_status[39] == variable.data_disable))
                {
                    // Reached only when the phases are neither all above 50 nor all zero. A
                    // disabled phase then counts like an absent supply, and image 0 is shown.
                    if (power_state_S1 != 0)
                    {
                        homepage.Setbitmap(pictureBox2, imageList_main, 0);
                        power_state_S1 = 0;
                    }
                }
                else
                {
                    // Mixed readings end here. For example, phases of 230, 228 and 12 are not all
                    // above 50, not all zero and none disabled, so image 2 is shown.
                    if (power_state_S1 != 2)
                    {
                        homepage.Setbitmap(pictureBox2, imageList_main, 2);
                        power_state_S1 = 2;
                    }
                }
                // Checks run in priority order: Rx_status[67] wins first, then 68-71, and only
                // after that the phase voltages 10-12.
                if (homepage.store[tag_details].Rx_status[67] > 0)
                {
                    // A positive Rx_status[67] shows image 3 whatever the voltages or words 68 to
                    // 71 hold.
                    if (power_state_S2 != 3)
                    {
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 3);
                        power_state_S2 = 3;
                    }

                }
                else if ((homepage.store[tag_details].Rx_status[68] > 0) || (homepage.store[tag_details].Rx_status[69] > 0) || (homepage.store[tag_details].Rx_status[70] > 0) || (homepage.store[tag_details].Rx_status[71] > 0))
                {
                    // Image 2 is also the result of the final mixed-voltage branch, so pictureBox3
                    // looks the same for a positive word in 68-71 and for uneven phases.
                    if (power_state_S2 != 2)
                    {
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 2);
                        power_state_S2 = 2;
                    }
                }
                else if ((homepage.store[tag_details].Rx_status[10] > 50) && (homepage.store[tag_details].Rx_status[11] > 50) && (homepage.store[tag_details].Rx_status[12] > 50))
                {
                    // For example, with words 67 to 71 all zero and phases of 231, 229 and 230,
                    // image 1 is shown.
                    if (power_state_S2 != 1)
                    {
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 1);
                        power_state_S2 = 1;
                    }
                }
                else if ((homepage.store[tag_details].Rx_status[10] == 0) && (homepage.store[tag_details].Rx_status[11] == 0) && (homepage.store[tag_details].Rx_status[12] == 0))
                {
                    if (power_state_S2 != 0)
                    {
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 0);
                        power_state_S2 = 0;
                    }
                }
                else if ((homepage.store[tag_details].Rx_status[10] == variable.data_disable) || (homepage.store[tag_details].Rx_status[11] == variable.data_disable) || (homepage.store[tag_details].Rx_status[12] == variable.data_disable))
                {
                    if (power_state_S2 != 0)
                    {
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 0);
                        power_state_S2 = 0;
                    }
                }
                else
                {
                    if (power_state_S2 != 2)
                    {
                        homepage.Setbitmap(pictureBox3, imageList_fadian, 2);
                        power_state_S2 = 2;
                    }
                }
            }
            // flag_finish is set once a status frame has arrived. It is cleared here so the dials
            // are redrawn only once for each frame, not on every timer tick.
            if (homepage.store[tag_details].flag_finish == true)
            {

                // Cleared before the redraw, so a frame that arrives while this block runs raises
                // the flag again and is drawn on the next tick.
                homepage.store[tag_details].flag_finish = false;
                // Only "en-US" gets the English unit. Every other language gets the Chinese one.
                if (homepage.lang.Equals("en-US"))
                    homepage.DsData2(label124, homepage.store[tag_details].Rx_status[53], 0, "times");//启动次数
                else
                    homepage.DsData2(label124, homepage.store[tag_details].Rx_status[53], 0, "次");//启动次数
                // 32-bit counters are sent as two words, high word first: (high<<16)+low. For
                // example 1 and 0 give 65536, shown as 6553.6 h with one decimal.
                homepage.DsData(label111, (homepage.store[tag_details].Rx_status[123] << 16) + homepage.store[tag_details].Rx_status[124], 1, "h");   //变频器运行时间
                // Built as high word shifted left by 16 plus low word, the same way as label111.
                // For example, 0 and 250 give 250, shown as 25.0 h.
                homepage.DsData(label112, (homepage.store[tag_details].Rx_status[54] << 16) + homepage.store[tag_details].Rx_status[55], 1, "h");    //内部风扇运行时间
                // Only one word is read here, not a high and low pair like the two labels above.
                homepage.DsData(label113, homepage.store[tag_details].Rx_status[52], 1, "h");    //外部风扇运行时间
                // Energy is shown with no implied decimal. For example, 0 and 1500 give 1500 kWh,
                // and 1 and 0 give 65536 kWh.
                homepage.DsData(label115, (homepage.store[tag_details].Rx_status[59] << 16) + homepage.store[tag_details].Rx_status[60], 0, "kWh");  //正向有功电量彩屏nlp
                homepage.DsData(label116, (homepage.store[tag_details].Rx_status[61] << 16) + homepage.store[tag_details].Rx_status[62], 0, "kWh");  //反向有功电量彩屏nlp
                // These three use DsData2 on single words, with no implied decimal.
                homepage.DsData2(label117, homepage.store[tag_details].Rx_status[57], 0, "%");  //运行平均负载彩屏nlp
                homepage.DsData2(label123, homepage.store[tag_details].Rx_status[58], 0, "%");	//额定负载运行平均负载彩屏nlp
                homepage.DsData2(label142, homepage.store[tag_details].Rx_status[45], 0, "h");	//单台累计工作时间彩屏nlp
                int year;
                int month;
                int day;
                // Packed date word: bits 0-4 hold the day, bits 5-8 the month, and bits 9-15 the
                // year offset from 2000. For example 0x2C6F gives day 15, month 3, year 22, shown
                // as 2022/03/15.
                int year_moth_day = homepage.store[tag_details].Rx_status[44];
                day = year_moth_day & 0x1f;
                year_moth_day >>= 5;
                month = year_moth_day & 0xf;
                year_moth_day >>= 4;
                year = year_moth_day & 0x7f;
                year += 2000;
                temp_str = year.ToString();
                // Month and day are padded to two digits. For example, month 3 and day 15 give
                // "2022/03/15", while month 11 and day 5 give "2022/11/05".
                if (month < 10)
                    temp_str += "/0";
                else
                    temp_str += "/";
                temp_str += month.ToString();
                if (day < 10)
                    temp_str += "/0";
                else
                    temp_str += "/";
                temp_str += day.ToString();
                // label118 is set only on a new frame, so it keeps the last decoded date while no
                // frames arrive.
                label118.Text = temp_str;
                // Rx_status[116] lights pictureBox23 when it is 1 and pictureBox24 when it is 0.
                // Any other value leaves both off.
                if (homepage.store[tag_details].Rx_status[116]==1)
                 homepage.Setbitmap(pictureBox23, imageList_led, 1);
                else
                 homepage.Setbitmap(pictureBox23, imageList_led, 0);
                if (homepage.store[tag_details].Rx_status[116]==0)
                 homepage.Setbitmap(pictureBox24, imageList_led, 1);
                else
                 homepage.Setbitmap(pictureBox24, imageList_led, 0);
                // Word 0 is drawn with word 75 on this dial, and the same pair is drawn again on
                // pictureBox27 further down for the second panel.
                drawPin.DrawPin_RMP(pictureBox36, homepage.store[tag_details].Rx_status[0], homepage.store[tag_details].Rx_status[75]);
                homepage.DsData1(label137, homepage.store[tag_details].Rx_status[0], 0, "");
                // Stored in the station record before the dials are set, so every temperature dial
                // in this frame uses the same range. For example, a Rx_status[79] of 0 selects the
                // 150 full scale in meter_panle_set.
                homepage.store[tag_details].temp_pre_sort	= homepage.store[tag_details].Rx_status[79];	
                //温度显示
                int temp;
                // Rx_status[80] packs one 4-bit sensor type per temperature channel. Bits 0-3
                // belong to the first channel, 4-7 to the second and 8-11 to the third.
                temp = homepage.store[tag_details].Rx_status[80] & 0x000F;

                // For example, a Rx_status[80] of 0x0371 gives types 1, 7 and 3, so the second
                // channel's dial and label switch to the voltage style, while the first and third
                // stay in the temperature style.
                meter_panle_set(temp, homepage.store[tag_details].Rx_status[3], pictureBox35, homepage.store[tag_details].temp_pre_sort);
                meter_digtal_set(temp, homepage.store[tag_details].Rx_status[3], label136, homepage.store[tag_details].temp_pre_sort);
                // Masking and then shifting by 4 isolates bits 4 to 7. For 0x0371 this gives 7.
                temp = (homepage.store[tag_details].Rx_status[80] & 0x00F0) >> 4;
                meter_panle_set(temp, homepage.store[tag_details].Rx_status[4], pictureBox34, homepage.store[tag_details].temp_pre_sort);
                meter_digtal_set(temp, homepage.store[tag_details].Rx_status[4], label21, homepage.store[tag_details].temp_pre_sort);
                temp = (homepage.store[tag_details].Rx_status[80] & 0x0F00) >> 8;
                meter_panle_set(temp, homepage.store[tag_details].Rx_status[88], pictureBox33, homepage.store[tag_details].temp_pre_sort);
                meter_digtal_set(temp, homepage.store[tag_details].Rx_status[88], label20, homepage.store[tag_details].temp_pre_sort);
                // Type 7 and a sort of 0 are fixed for the voltage dial, not taken from
                // Rx_status[80].
                meter_panle_set(7, homepage.store[tag_details].Rx_status[1], pictureBox32, 0);
                // Uses one implied decimal and the unit V, the same as the type 7 text in
                // meter_digtal_set.
                homepage.DsData(label19, homepage.store[tag_details].Rx_status[1], 1, "V");

                // Full scale 500 and image 0 are the same settings used for the separate phase
                // dials of words 10, 11, 12 and 37 to 39.
                drawPin.DrawPin(pictureBox37, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[10], 0);
                homepage.DsData1(label138, homepage.store[tag_details].Rx_status[10], 0, "V");
                // The scale is picked from three times Rx_status[77]. For example 400 gives 1200,
                // so the 2000 scale is used. At 8000 or above, no branch matches and pictureBox38
                // is not redrawn this tick.
                temp = homepage.store[tag_details].Rx_status[77] * 3;
                if (temp < 500)
                    drawPin.DrawPin(pictureBox38, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[16], 4);
                else if (temp < 1000)
                    drawPin.DrawPin(pictureBox38, imageList_volt, 1000, 0, homepage.store[tag_details].Rx_status[16], 5);
                else if (temp < 2000)
                    drawPin.DrawPin(pictureBox38, imageList_volt, 2000, 0, homepage.store[tag_details].Rx_status[16], 6);
                else if (temp < 4800)
                    drawPin.DrawPin(pictureBox38, imageList_volt, 4800, 0, homepage.store[tag_details].Rx_status[16], 7);
                else if (temp < 8000)
                    drawPin.DrawPin(pictureBox38, imageList_volt, 8000, 0, homepage.store[tag_details].Rx_status[16], 8);
                // label139 shows word 19 in A, while pictureBox39 below draws word 27, which
                // label140 shows in kW. The scale bounds are strict, so a Rx_status[78] of exactly
                // 1000 picks the 1600 scale, not 1000.
                homepage.DsData1(label139, homepage.store[tag_details].Rx_status[19], 0, "A");
                // When Rx_status[78] is 2400 or more, no branch matches and pictureBox39 keeps its
                // last drawing.
                if (homepage.store[tag_details].Rx_status[78] < 200)
                    drawPin.DrawPin(pictureBox39, imageList_volt, 200, 0, homepage.store[tag_details].Rx_status[27], 9);
                else if (homepage.store[tag_details].Rx_status[78] < 500)
                    drawPin.DrawPin(pictureBox39, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[27], 10);
                else if (homepage.store[tag_details].Rx_status[78] < 1000)
                    drawPin.DrawPin(pictureBox39, imageList_volt, 1000, 0, homepage.store[tag_details].Rx_status[27], 11);
                else if (homepage.store[tag_details].Rx_status[78] < 1600)
                    drawPin.DrawPin(pictureBox39, imageList_volt, 1600, 0, homepage.store[tag_details].Rx_status[27], 12);
                else if (homepage.store[tag_details].Rx_status[78] < 2400)
                    drawPin.DrawPin(pictureBox39, imageList_volt, 2400, 0, homepage.store[tag_details].Rx_status[27], 13);
                // This label is drawn even when no scale branch above matched, so the number can
                // change while the dial stays as it was.
                homepage.DsData1(label140, homepage.store[tag_details].Rx_status[27], 0, "kW");
                // Frequency word 9 is drawn against a full scale of 800 with image 3. The label
                // uses point 1, matching the 50.0 style used for the other frequency labels.
                drawPin.DrawPin(pictureBox40, imageList_volt, 800, 0, homepage.store[tag_details].Rx_status[9], 3);
                homepage.DsData1(label141, homepage.store[tag_details].Rx_status[9], 1, "Hz");
                // This is the second-panel copy of the dial and label drawn on pictureBox36 and
                // label137.
                drawPin.DrawPin_RMP(pictureBox27, homepage.store[tag_details].Rx_status[0], homepage.store[tag_details].Rx_status[75]);
                homepage.DsData1(label129, homepage.store[tag_details].Rx_status[0], 0, "");

                // This repeats the three-channel temperature display for the second panel. The
                // third channel here uses Rx_status[5], while the first panel uses [88].
                temp = homepage.store[tag_details].Rx_status[80] & 0x000F;
                meter_panle_set(temp, homepage.store[tag_details].Rx_status[3], pictureBox28, homepage.store[tag_details].temp_pre_sort);
                meter_digtal_set(temp, homepage.store[tag_details].Rx_status[3], label130, homepage.store[tag_details].temp_pre_sort);
                temp = (homepage.store[tag_details].Rx_status[80] & 0x00F0) >> 4;
                meter_panle_set(temp, homepage.store[tag_details].Rx_status[4], pictureBox29, homepage.store[tag_details].temp_pre_sort);
                meter_digtal_set(temp, homepage.store[tag_details].Rx_status[4], label131, homepage.store[tag_details].temp_pre_sort);
                temp = (homepage.store[tag_details].Rx_status[80] & 0x0F00) >> 8;
                meter_panle_set(temp, homepage.store[tag_details].Rx_status[5], pictureBox30, homepage.store[tag_details].temp_pre_sort);
                meter_digtal_set(temp, homepage.store[tag_details].Rx_status[5], label132, homepage.store[tag_details].temp_pre_sort);
                meter_panle_set(7, homepage.store[tag_details].Rx_status[1], pictureBox31, 0);
                homepage.DsData(label133, homepage.store[tag_details].Rx_status[1], 1, "V");

                // These three dials draw words 10, 11 and 12, the same words that choose the
                // pictureBox3 image when no generator alarm word is set.
                drawPin.DrawPin(pictureBox15, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[10], 0);
                homepage.DsData1(label78, homepage.store[tag_details].Rx_status[10], 0, "V");
                drawPin.DrawPin(pictureBox14, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[11], 0);
                homepage.DsData1(label77, homepage.store[tag_details].Rx_status[11], 0, "V");
                drawPin.DrawPin(pictureBox13, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[12], 0);
                homepage.DsData1(label76, homepage.store[tag_details].Rx_status[12], 0, "V");
                drawPin.DrawPin(pictureBox12, imageList_volt, 800, 0, homepage.store[tag_details].Rx_status[9], 3);
                homepage.DsData1(label75, homepage.store[tag_details].Rx_status[9], 1, "Hz");
                // label55 to label57 show words 13 to 15, and label58 to label60 show words 10 to
                // 12 again, all with no implied decimal and the unit V.
                homepage.DsData1(label55, homepage.store[tag_details].Rx_status[13], 0, "V");
                homepage.DsData1(label56, homepage.store[tag_details].Rx_status[14], 0, "V");
                homepage.DsData1(label57, homepage.store[tag_details].Rx_status[15], 0, "V");
                homepage.DsData1(label58, homepage.store[tag_details].Rx_status[10], 0, "V");
                homepage.DsData1(label59, homepage.store[tag_details].Rx_status[11], 0, "V");
                homepage.DsData1(label60, homepage.store[tag_details].Rx_status[12], 0, "V");
                // The labels step by four (23, 27, 31, 35 and so on). Each run of four words,
                // 16-19, 20-23 and 24-27, fills labels with the same step. None has a unit.
                homepage.DsData1(label23, homepage.store[tag_details].Rx_status[16], 0, "");
                homepage.DsData1(label27, homepage.store[tag_details].Rx_status[17], 0, "");
                homepage.DsData1(label31, homepage.store[tag_details].Rx_status[18], 0, "");
                homepage.DsData1(label35, homepage.store[tag_details].Rx_status[19], 0, "");
                homepage.DsData1(label25, homepage.store[tag_details].Rx_status[24], 0, "");
                homepage.DsData1(label29, homepage.store[tag_details].Rx_status[25], 0, "");
                homepage.DsData1(label33, homepage.store[tag_details].Rx_status[26], 0, "");
                homepage.DsData1(label37, homepage.store[tag_details].Rx_status[27], 0, "");
                homepage.DsData1(label24, homepage.store[tag_details].Rx_status[20], 0, "");
                homepage.DsData1(label28, homepage.store[tag_details].Rx_status[21], 0, "");
                homepage.DsData1(label32, homepage.store[tag_details].Rx_status[22], 0, "");
                homepage.DsData1(label36, homepage.store[tag_details].Rx_status[23], 0, "");
                // Words 28 to 31 alone go through DsData2, the signed formatter, and label10 below
                // reuses word 31.
                homepage.DsData2(label26, homepage.store[tag_details].Rx_status[28], 0, "");
                homepage.DsData2(label30, homepage.store[tag_details].Rx_status[29], 0, "");
                homepage.DsData2(label34, homepage.store[tag_details].Rx_status[30], 0, "");
                homepage.DsData2(label38, homepage.store[tag_details].Rx_status[31], 0, "");

                // Words 37 to 39 drawn here are the same ones that decide the pictureBox2 image in
                // the connection stage.
                drawPin.DrawPin(pictureBox8, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[37], 0);
                homepage.DsData1(label43, homepage.store[tag_details].Rx_status[37], 0, "V");
                drawPin.DrawPin(pictureBox9, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[38], 0);
                homepage.DsData1(label44, homepage.store[tag_details].Rx_status[38], 0, "V");
                drawPin.DrawPin(pictureBox10, imageList_volt, 500, 0, homepage.store[tag_details].Rx_status[39], 0);
                homepage.DsData1(label45, homepage.store[tag_details].Rx_status[39], 0, "V");
                drawPin.DrawPin(pictureBox11, imageList_volt, 800, 0, homepage.store[tag_details].Rx_status[36], 3);
                homepage.DsData1(label46, homepage.store[tag_details].Rx_status[36], 1, "Hz");
                // label66 to label64 show words 40 to 42, and label63 to label61 show 37 to 39.
                // The label numbers run down while the words run up.
                homepage.DsData1(label66, homepage.store[tag_details].Rx_status[40], 0, "V");
                homepage.DsData1(label65, homepage.store[tag_details].Rx_status[41], 0, "V");
                homepage.DsData1(label64, homepage.store[tag_details].Rx_status[42], 0, "V");
                homepage.DsData1(label63, homepage.store[tag_details].Rx_status[37], 0, "V");
                homepage.DsData1(label62, homepage.store[tag_details].Rx_status[38], 0, "V");
                homepage.DsData1(label61, homepage.store[tag_details].Rx_status[39], 0, "V");
                // 显示开入状态 
                if ((homepage.store[tag_details].Rx_status[50] & 0x0001) > 0)//X1.1
                    homepage.Setbitmap(pictureBox16, imageList_input, 2);
                else
                    homepage.Setbitmap(pictureBox16, imageList_input, 3);
                // X1.1 above uses images 2 and 3, while X1.2 to X1.9 use 0 and 1. Offline_dis
                // follows the same split. Bits 0 to 8 of word 50 map to pictureBox16 to 22, 41 and
                // 42.
                if ((homepage.store[tag_details].Rx_status[50] & 0x0002) > 0)//X1.2
                    homepage.Setbitmap(pictureBox17, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox17, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0004) > 0)
                    homepage.Setbitmap(pictureBox18, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox18, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0008) > 0)
                    homepage.Setbitmap(pictureBox19, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox19, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0010) > 0)
                    homepage.Setbitmap(pictureBox20, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox20, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0020) > 0)
                    homepage.Setbitmap(pictureBox21, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox21, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0040) > 0)
                    homepage.Setbitmap(pictureBox22, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox22, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0080) > 0)
                    homepage.Setbitmap(pictureBox41, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox41, imageList_input, 1);
                if ((homepage.store[tag_details].Rx_status[50] & 0x0100) > 0)
                    homepage.Setbitmap(pictureBox42, imageList_input, 0);
                else
                    homepage.Setbitmap(pictureBox42, imageList_input, 1);

                // Bits 0 to 5 of word 51 map to panel12 to panel17: lime when set, gray when
                // clear. Gray is also the colour Offline_dis restores.
                if ((homepage.store[tag_details].Rx_status[51] & 0x0001) > 0)//Y1.1
                    panel12.BackColor = System.Drawing.Color.Lime;
                else
                    panel12.BackColor =System.Drawing.Color.Gray;
                if ((homepage.store[tag_details].Rx_status[51] & 0x0002) > 0)
                    panel13.BackColor = System.Drawing.Color.Lime;
                else
                    panel13.BackColor = System.Drawing.Color.Gray;
                if ((homepage.store[tag_details].Rx_status[51] & 0x0004) > 0)
                    panel14.BackColor = System.Drawing.Color.Lime;
                else
                    panel14.BackColor = System.Drawing.Color.Gray;
                if ((homepage.store[tag_details].Rx_status[51] & 0x0008) > 0)
                    panel15.BackColor = System.Drawing.Color.Lime;
                else
                    panel15.BackColor = System.Drawing.Color.Gray;
                if ((homepage.store[tag_details].Rx_status[51] & 0x0010) > 0)
                    panel16.BackColor = System.Drawing.Color.Lime;
                else
                    panel16.BackColor = System.Drawing.Color.Gray;
                if ((homepage.store[tag_details].Rx_status[51] & 0x0020) > 0)
                    panel17.BackColor = System.Drawing.Color.Lime;
                else
                    panel17.BackColor = System.Drawing.Color.Gray;
				//开入开出标签显示。   
				Set_IO_label();

                // These overview labels repeat words already shown on other tabs: 36 to 39 for
                // mains, 9 to 12 for the generator, and 27 for power.
                homepage.DsData1(label1, homepage.store[tag_details].Rx_status[36], 1, "Hz");
                homepage.DsData1(label2, homepage.store[tag_details].Rx_status[37], 0, "V");
                homepage.DsData1(label3, homepage.store[tag_details].Rx_status[38], 0, "V");
                homepage.DsData1(label4, homepage.store[tag_details].Rx_status[39], 0, "V");
                homepage.DsData1(label5, homepage.store[tag_details].Rx_status[9], 1, "Hz");
                homepage.DsData1(label6, homepage.store[tag_details].Rx_status[10], 0, "V");
                homepage.DsData1(label7, homepage.store[tag_details].Rx_status[11], 0, "V");
                homepage.DsData1(label8, homepage.store[tag_details].Rx_status[12], 0, "V");
                homepage.DsData1(label9, homepage.store[tag_details].Rx_status[27], 0, "kW");
                // Word 31 goes through DsData2 here, as it does for label38.
                homepage.DsData2(label10, homepage.store[tag_details].Rx_status[31], 0, "kVAr");
                homepage.DsData1(label11, homepage.store[tag_details].Rx_status[56], 0, "%");
                // Rx_status[63] is compared with exact code values, so at most one of these four
                // images is highlighted at a time.
                if (homepage.store[tag_details].Rx_status[63] == 0x0066)
                    homepage.Setbitmap(pictureBox6, imageList1, 2);
                else
                    homepage.Setbitmap(pictureBox6, imageList1, 0);

                // Each of the four images is chosen by its own test, so a code value that matches
                // none of the four leaves all of them at image 0.
                if (homepage.store[tag_details].Rx_status[63] == 0x0099)
                    homepage.Setbitmap(pictureBox7, imageList1, 2);
                else
                    homepage.Setbitmap(pictureBox7, imageList1, 0);

                if (homepage.store[tag_details].Rx_status[63] == 0x0033)
                    homepage.Setbitmap(pictureBox25, imageList1, 2);
                else
                    homepage.Setbitmap(pictureBox25, imageList1, 0);

                if (homepage.store[tag_details].Rx_status[63] == 0x00cc)
                    homepage.Setbitmap(pictureBox26, imageList1, 2);
                else
                    homepage.Setbitmap(pictureBox26, imageList1, 0);

                // Words 82 and 64 each light their LED with image 2 only on the exact value
                // 0x0055. Any other value gives image 0.
                if (homepage.store[tag_details].Rx_status[82] == 0x0055)
                    homepage.Setbitmap(pictureBox4, imageList_led, 2);
                else
                    homepage.Setbitmap(pictureBox4, imageList_led, 0);

                if (homepage.store[tag_details].Rx_status[64] == 0x0055)
                    homepage.Setbitmap(pictureBox5, imageList_led, 2);
                else
                    homepage.Setbitmap(pictureBox5, imageList_led, 0);

                // Rx_status[65] indexes Strguocheng directly, so it must stay inside that table.
                label153.Text= variable.Strguocheng[homepage.store[tag_details].Rx_status[65]];
 
            }
        }
        /// <summary>
        /// Formats a raw integer for a grid cell. Values at or above data_open show "+ + +", and
        /// values at or above data_disable show "- - -". This relies on data_open being greater
        /// than data_disable, or the second branch would hide the first.
        /// </summary>
        private void set_stringgrid_data(System.Windows.Forms.DataGridView dataGridView, int col, int row, int dsdata, int point)
        {
            if (dsdata >= variable.data_open)
            {
                dataGridView.Rows[row].Cells[col].Value = "+ + +";
            }
            else if (dsdata >= variable.data_disable)
            {
                dataGridView.Rows[row].Cells[col].Value = "- - -";
            }
            else
            {
                // point is the number of implied decimals. With point 1, 1234 shows as 123.4, and
                // with point 2 it shows as 12.34. Any other point leaves the cell unchanged.
                // Negative values are not handled: -15 would give "-1.-5".
                if (point == 0)
                    dataGridView.Rows[row].Cells[col].Value = dsdata.ToString();
                else if (point == 1)
                    dataGridView.Rows[row].Cells[col].Value = (dsdata / 10).ToString() + "." + (dsdata % 10).ToString();
                else if (point == 2)
                    dataGridView.Rows[row].Cells[col].Value = (dsdata / 100).ToString() + "." + (dsdata % 100 / 10).ToString() + (dsdata % 10).ToString();
            }

        }
        /// <summary>
        /// Writes the text as given, with no range tests. It is used for the "- - -" marker when a
        /// word equals data_disable exactly.
        /// </summary>
        private void set_stringgrid_str(System.Windows.Forms.DataGridView dataGridView, int col, int row, string str)
        {
            dataGridView.Rows[row].Cells[col].Value = str;
        }
        /// <summary>
        /// 有符号数据（最高位为符号位），同 homepage.DsData2，写入表格。
        /// </summary>
        private void set_stringgrid_data1(System.Windows.Forms.DataGridView dataGridView, int col, int row, int dsdata, int point)
        {
            // When bit 15 is set and the value is below data_open, the bit is removed and the rest
            // is formatted as a magnitude. For example, if 0x8005 is below data_open, it becomes 5
            // and then "-5". A value without bit 15, or one at or above data_open, is formatted
            // unchanged.
            if (((dsdata & 0x8000) > 0) && (dsdata < variable.data_open))
            {
                set_stringgrid_data(dataGridView, col, row, dsdata - 0x8000, point);
                // The minus sign is put in front of whatever text set_stringgrid_data has just
                // written, including an implied decimal. For example, 0x800F with point 1 gives
                // "-1.5".
                dataGridView.Rows[row].Cells[col].Value = "-" + dataGridView.Rows[row].Cells[col].Value;
            }
            else
                set_stringgrid_data(dataGridView, col, row, dsdata, point);
        }
        /// <summary>
        /// 离线显示：开入、开出、开关、指示灯复位，过程显示为离线（Strguocheng 的最后一项）。
        /// </summary>
        private void Offline_dis()
        {
            // Puts every lamp and image into the state a frame with all bits clear would give.
            // Dials and numeric labels are not touched, so they keep the last values drawn before
            // the link dropped.
            homepage.Setbitmap(pictureBox16, imageList_input, 3);
            foreach (PictureBox pictureBox in new PictureBox[] { pictureBox17, pictureBox18, pictureBox19, pictureBox20, pictureBox21, pictureBox22, pictureBox41, pictureBox42 })
                homepage.Setbitmap(pictureBox, imageList_input, 1);
            foreach (Panel panel in new Panel[] { panel12, panel13, panel14, panel15, panel16, panel17 })
                panel.BackColor = System.Drawing.Color.Gray;
            // Image 0 is the value these four show whenever Rx_status[63] matches none of their
            // codes.
            foreach (PictureBox pictureBox in new PictureBox[] { pictureBox6, pictureBox7, pictureBox25, pictureBox26 })
                homepage.Setbitmap(pictureBox, imageList1, 0);
            foreach (PictureBox pictureBox in new PictureBox[] { pictureBox4, pictureBox5, pictureBox23, pictureBox24 })
                homepage.Setbitmap(pictureBox, imageList_led, 0);
            // Strguocheng must hold at least one entry, or this index would be -1.
            label153.Text = variable.Strguocheng[variable.Strguocheng.Length - 1];
        }
        /// <summary>
        /// 开入开出标签：有信号的端子名（X1.1～X1.9：Rx_status[50]，Y1.1～Y1.6：Rx_status[51]）显示为红色。
        /// </summary>
        private void Set_IO_label()
        {
            // The order of each array is the bit order: label79 is bit 0 and label87 is bit 8 of
            // word 50, and label88 to label93 are bits 0 to 5 of word 51. Adding a label to an
            // array also reads the next higher bit.
            Label[] input_label = { label79, label80, label81, label82, label83, label84, label85, label86, label87 };
            Label[] output_label = { label88, label89, label90, label91, label92, label93 };
            // For example, a Rx_status[50] of 0x0005 turns label79 and label81 red and leaves the
            // other seven black.
            for (int i = 0; i < input_label.Length; i++)
                input_label[i].ForeColor = ((homepage.store[tag_details].Rx_status[50] & (1 << i)) > 0) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            for (int i = 0; i < output_label.Length; i++)
                output_label[i].ForeColor = ((homepage.store[tag_details].Rx_status[51] & (1 << i)) > 0) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }
        /// <summary>
        /// 传感器表盘。type 为传感器类型：7 为电池电压表（0～40.0V），其它为温度表，sort 为温度量程档位：0 为 0～150℃，其它为 0～300℃。
        /// </summary>
        private void meter_panle_set(int type, int data, PictureBox pictureBox, int sort)
        {
            // Type 7 is checked first, so sort has no effect on a voltage dial. For a temperature
            // type, only sort 0 gives the 150 scale, and every other sort gives 300.
            if (type == 7)
                drawPin.DrawPin_sensor(pictureBox, imageList_meter, 400, 0, data, 1);
            else if (sort == 0)
                drawPin.DrawPin_sensor(pictureBox, imageList_meter, 150, 0, data, 0);
            else
                drawPin.DrawPin_sensor(pictureBox, imageList_meter, 300, 0, data, 0);
        }
        /// <summary>
        /// 传感器数字显示，类型同 meter_panle_set。
        /// </summary>
        private void meter_digtal_set(int type, int data, Label label, int sort)
        {
            // Type 7 shows one implied decimal in V, so 245 reads as a 24.5 style value. Every
            // other type shows a whole number in ℃, whatever its sort.
            if (type == 7)
                homepage.DsData1(label, data, 1, "V");
            else
                homepage.DsData1(label, data, 0, "℃");
        }
    }
}
