/*
 * Reads and writes calibration and configuration blocks of a device through the shared homepage
 * object. Each button fills request fields in homepage.para, and Tx_data where a block is sent,
 * then sets event_message: 1 on requests whose reply arrives in Rx_data, 2 after Tx_data has been
 * filled. A timer polls the completion flags and the latest status frame, fills the labels, and
 * copies coefficients and live measurements into three tables. button2 combines the block-4
 * coefficients in those tables with typed reference readings to compute new ones, so a block-4
 * read must come first. Other handlers write fixed or typed values to blocks 3, 4, 6 and 13, load
 * configuration tables from files into slots 0 and 1, and send slot 0 as three 105-word blocks.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace DC102D
{
    public partial class correct_config : Form
    {
        /// <summary>
        /// Owning form passed to the constructor. Every request this form makes is placed in its
        /// para fields, and all received data is read from its para and store members.
        /// </summary>
        homepage homepage;
        // 列0 实测值，列2 读出的系数，列3 写回的系数
        private int[,] adjust_data = new int[21, 4];
        /// <summary>
        /// Six channel rows: column 0 comes from status offsets 89–92, 103 and 104, and columns 2
        /// and 3 come from block 14. Column 1 is never written in this form.
        /// </summary>
        private int[,] chanel_value = new int[6, 4];
        /// <summary>
        /// Four voltage rows: column 0 comes from status offsets 111–114, and columns 2 and 3 come
        /// from block 15.
        /// </summary>
        private int[,] chanel_voltage = new int[4, 4];
        /// <summary>
        /// Set only in the block-4 branch of timer_data_Tick and never cleared in this form, so
        /// after one read it stays true for the form's lifetime.
        /// </summary>
        private bool adjust_en;
        /// <summary>
        /// Set true once a block-14 reply has been copied into chanel_value.
        /// </summary>
        private bool adjust_ch_en1;
        /// <summary>
        /// Set true once a block-15 reply has been copied into chanel_voltage.
        /// </summary>
        private bool adjust_ch_en2;

        public correct_config(homepage homepage)
        {
            InitializeComponent();
            // Stored before any handler can run. Every handler and the timer tick dereference it
            // without a null check.
            this.homepage = homepage;
        }

        /// <summary>
        /// Polled by a timer: consumes the one-shot write/read completion flags set elsewhere and
        /// clears each before acting, so a given completion is handled once. The received block is
        /// routed by para.index, the block last requested.
        /// </summary>
        private void timer_data_Tick(object sender, EventArgs e)
        {
            int i, j;
            if (homepage.para.flag_wr_finish == true)
            {
                homepage.para.flag_wr_finish = false;
                pictureBox2.Visible = true;
                timer_succse.Enabled = true;
            }
            if (homepage.para.flag_rd_finish == true)
            {
                // A completion for a block that has no branch below, such as 3 or 13, only clears
                // the flag and changes nothing on screen.
                homepage.para.flag_rd_finish = false;
                // Block 4 holds 21 calibration coefficients. Word 20 is shown in label102 because
                // j has reached 20 after the three-word group starting at 17.
                if (homepage.para.index == 4)
                {
                    j = 0;

                    // The first eight words fill one label each. j is post-incremented, so each
                    // statement takes the next word, 0 through 7.
                    label41.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label60.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label67.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label73.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label84.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label93.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label96.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label99.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();

                    // Words 8–19 are shown in four groups of three. These are the same adjust_data
                    // rows whose column 0 is filled from status offsets 10–12, 16–18, 24–26 and
                    // 37–39.
                    j = 8;
                    label13.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label15.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label17.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();

                    j = 11;
                    label19.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label21.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label23.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();

                    j = 14;
                    label25.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label27.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label29.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();

                    j = 17;
                    label38.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label39.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label40.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();

                    label102.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();

                    // Columns 2 and 3 of adjust_data both start as the coefficient read from the
                    // device. Column 3 is what button2 sends back, so an unchanged row is written
                    // back as read. adjust_en gates button2 until this has happened once.
                    j = 0;
                    // All 21 words are kept, including rows 2–7 and 20. button2 fixes the
                    // reference for those rows at 0, so they are always written back with exactly
                    // this value.
                    for (i = 0; i < 21; i++)
                    {
                        adjust_data[i, 2] = homepage.para.Rx_data[homepage.para.index, i];
                        adjust_data[i, 3] = homepage.para.Rx_data[homepage.para.index, i];
                    }
                    adjust_en = true;
                }
                else if (homepage.para.index == 6)
                {
                    // Block 6 packs each 32-bit value as two 16-bit words, high word first. For
                    // example, words 2 = 0x0001 and 3 = 0x86A0 give 65536 + 34464 = 100000.
                    homepage.DsData(label85, (homepage.para.Rx_data[homepage.para.index, 0] << 16) + homepage.para.Rx_data[homepage.para.index, 1], 1, "");
                    // Same high-then-low pairing for words 2–15, each result formatted by DsData
                    // with argument 1 into the next label.
                    homepage.DsData(label86, (homepage.para.Rx_data[homepage.para.index, 2] << 16) + homepage.para.Rx_data[homepage.para.index, 3], 1, "");
                    homepage.DsData(label87, (homepage.para.Rx_data[homepage.para.index, 4] << 16) + homepage.para.Rx_data[homepage.para.index, 5], 1, "");
                    homepage.DsData(label88, (homepage.para.Rx_data[homepage.para.index, 6] << 16) + homepage.para.Rx_data[homepage.para.index, 7], 1, "");
                    homepage.DsData(label89, (homepage.para.Rx_data[homepage.para.index, 8] << 16) + homepage.para.Rx_data[homepage.para.index, 9], 1, "");
                    homepage.DsData(label90, (homepage.para.Rx_data[homepage.para.index, 10] << 16) + homepage.para.Rx_data[homepage.para.index, 11], 1, "");
                    homepage.DsData(label91, (homepage.para.Rx_data[homepage.para.index, 12] << 16) + homepage.para.Rx_data[homepage.para.index, 13], 1, "");
                    homepage.DsData(label92, (homepage.para.Rx_data[homepage.para.index, 14] << 16) + homepage.para.Rx_data[homepage.para.index, 15], 1, "");
                    // Words 16–19 form two values shown with plain ToString instead of DsData, so
                    // the label text is the unscaled combined integer.
                    label102.Text = ((homepage.para.Rx_data[homepage.para.index, 16] << 16) + homepage.para.Rx_data[homepage.para.index, 17]).ToString();
                    label107.Text = ((homepage.para.Rx_data[homepage.para.index, 18] << 16) + homepage.para.Rx_data[homepage.para.index, 19]).ToString();
                    homepage.DsData(label108, (homepage.para.Rx_data[homepage.para.index, 20] << 16) + homepage.para.Rx_data[homepage.para.index, 21], 1, "");
                    // The edit boxes are seeded from the formatted labels, so button7 re-parses
                    // the displayed text rather than the raw words.
                    textBox23.Text = label85.Text;
                    textBox24.Text = label86.Text;
                    textBox25.Text = label87.Text;
                    textBox26.Text = label88.Text;
                    textBox27.Text = label89.Text;
                    textBox28.Text = label90.Text;
                    textBox29.Text = label91.Text;
                    textBox30.Text = label92.Text;
                    // textBox31 and textBox32 receive that plain integer text, and button7 reads
                    // them back with int.Parse and no ×10 scaling. The other nine boxes are
                    // multiplied by 10 after parsing.
                    textBox31.Text = label102.Text;
                    textBox32.Text = label107.Text;
                    textBox33.Text = label108.Text;
                }
                else if (homepage.para.index == 14)
                {
                    j = 0;
                    // Six channel coefficients go into columns 2 and 3 of chanel_value, the same
                    // way as the block 4 coefficients. adjust_ch_en1 marks them as loaded.
                    for (i = 0; i < 6; i++)
                    {
                        // For example, if word 0 is 1200, row 0 gets 1200 in both column 2 and
                        // column 3. Column 0 of that row is filled separately from status offset
                        // 89.
                        chanel_value[i, 2] = homepage.para.Rx_data[homepage.para.index, i];
                        chanel_value[i, 3] = homepage.para.Rx_data[homepage.para.index, i];
                    }
                    adjust_ch_en1 = true;

                    j = 0;
                    // The labels follow chanel_value's row order, from word 0 in label119 to word
                    // 5 in label47.
                    label119.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label117.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label111.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label109.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label107.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label47.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                   }
                else if (homepage.para.index == 15)
                {
                    j = 0;
                    // Four voltage-channel coefficients go into chanel_voltage, and adjust_ch_en2
                    // marks them as loaded.
                    for (i = 0; i < 4; i++)
                    {
                        // Rows 0–3 take words 0–3. The measured column 0 of each row comes from
                        // status offsets 111–114.
                        chanel_voltage[i, 2] = homepage.para.Rx_data[homepage.para.index, i];
                        chanel_voltage[i, 3] = homepage.para.Rx_data[homepage.para.index, i];
                    }
                    adjust_ch_en2 = true;

                    j = 0;
                    // The labels follow chanel_voltage's row order, from word 0 in label135 to
                    // word 3 in label129.
                    label135.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label133.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label131.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                    label129.Text = homepage.para.Rx_data[homepage.para.index, j++].ToString();
                }
            }
            // The live status frame fills column 0 of the calibration tables with the measured
            // values. Its Rx_status offsets must line up with the coefficient rows: rows 0–1 ←
            // 1–2, rows 8–10 ← 10–12, 11–13 ← 16–18, 14–16 ← 24–26, 17–19 ← 37–39. Rows 2–7 and 20
            // are never filled here.
            if (homepage.store[1].flag_finish == true) 
            {
                // Cleared before copying, so each completed status frame is copied and displayed
                // once, however often the timer ticks.
                homepage.store[1].flag_finish = false;
                 j = 0;
                for (i = 1; i < 3; i++) adjust_data[j++, 0] = homepage.store[1].Rx_status[i];
                j = 8;
                for (i = 10; i < 13; i++) adjust_data[j++, 0] = homepage.store[1].Rx_status[i];
                for (i = 16; i < 19; i++) adjust_data[j++,0] = homepage.store[1].Rx_status[i];
                for (i = 24; i < 27; i++) adjust_data[j++, 0] = homepage.store[1].Rx_status[i];
                for (i = 37; i < 40; i++) adjust_data[j++, 0] = homepage.store[1].Rx_status[i];

                // Channel rows 0–3 take offsets 89–92 and rows 4–5 take offsets 103–104. The same
                // offsets are displayed with the Ω unit further down.
                for (i = 0; i < 4; i++) chanel_value[i, 0] = homepage.store[1].Rx_status[i + 89];
                chanel_value[4, 0] = homepage.store[1].Rx_status[103];
                chanel_value[5, 0] = homepage.store[1].Rx_status[104];
                // Voltage rows 0–3 take offsets 111–114, which are also shown with argument 3
                // below.
                for (i = 0; i < 4; i++) chanel_voltage[i, 0] = homepage.store[1].Rx_status[i + 111];

                // The display part reads the same frame again. i is reset at the start of each run
                // of consecutive offsets, so each label's offset is its group start plus its
                // position; for example, label58 shows offset 2.
                i = 1;
                homepage.DsData1(label45, homepage.store[1].Rx_status[i++], 1, "V");
                homepage.DsData1(label58, homepage.store[1].Rx_status[i++], 1, "V");
                i = 83;
                // The raw value at status offset 83 is scaled by 6.9 and truncated before display
                // in kPa. For example, 100 raw becomes 690.
                homepage.DsData1(label66, (int)(homepage.store[1].Rx_status[i++] * 6.9), 0, "kPa");
                // Offsets 84–88 follow directly from 83, because i was post-incremented inside the
                // scaled call above.
                homepage.DsData1(label72, homepage.store[1].Rx_status[i++], 0, "℃");
                homepage.DsData1(label83, homepage.store[1].Rx_status[i++], 0, "℃");
                homepage.DsData1(label92, homepage.store[1].Rx_status[i++], 0, "℃");
                homepage.DsData1(label95, homepage.store[1].Rx_status[i++], 0, "℃");
                homepage.DsData1(label98, homepage.store[1].Rx_status[i++], 0, "%");

                i = 10;
                homepage.DsData1(label14, homepage.store[1].Rx_status[i++], 0, "V");
                homepage.DsData1(label16, homepage.store[1].Rx_status[i++], 0, "V");
                homepage.DsData1(label18, homepage.store[1].Rx_status[i++], 0, "V");
                i = 16;
                homepage.DsData1(label20, homepage.store[1].Rx_status[i++], 0, "A");
                homepage.DsData1(label22, homepage.store[1].Rx_status[i++], 0, "A");
                homepage.DsData1(label24, homepage.store[1].Rx_status[i++], 0, "A");
                i = 24;
                homepage.DsData1(label26, homepage.store[1].Rx_status[i++], 0, "kW");
                homepage.DsData1(label28, homepage.store[1].Rx_status[i++], 0, "kW");
                homepage.DsData1(label30, homepage.store[1].Rx_status[i++], 0, "kW");
                i = 37;
                homepage.DsData1(label42, homepage.store[1].Rx_status[i++], 0, "V");
                homepage.DsData1(label43, homepage.store[1].Rx_status[i++], 0, "V");
                homepage.DsData1(label44, homepage.store[1].Rx_status[i++], 0, "V");
                i = 43;
                // A single value at offset 43, which feeds no calibration table.
                homepage.DsData1(label101, homepage.store[1].Rx_status[i++], 1, "V");
                i = 89;
                homepage.DsData1(label118, homepage.store[1].Rx_status[i++], 0, "Ω");
                homepage.DsData1(label116, homepage.store[1].Rx_status[i++], 0, "Ω");
                homepage.DsData1(label110, homepage.store[1].Rx_status[i++], 0, "Ω");
                homepage.DsData1(label108, homepage.store[1].Rx_status[i++], 0, "Ω");
                i = 103;
                homepage.DsData1(label106, homepage.store[1].Rx_status[i++], 0, "Ω");
                homepage.DsData1(label46, homepage.store[1].Rx_status[i++], 0, "Ω");
                i = 111;
                // These four voltages pass 3 to DsData1 where the other labels pass 0 or 1.
                homepage.DsData1(label134, homepage.store[1].Rx_status[i++], 3, "V");
                homepage.DsData1(label132, homepage.store[1].Rx_status[i++], 3, "V");
                homepage.DsData1(label130, homepage.store[1].Rx_status[i++], 3, "V");
                homepage.DsData1(label123, homepage.store[1].Rx_status[i++], 3, "V");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Requests block 4. index names the block, index_cnt restarts at 0 and index_num is 1.
            // The reply is handled by the index-4 branch of timer_data_Tick.
            homepage.para.index = 4;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            // event_message is assigned last, after the block fields it goes with.
            homepage.para.event_message = 1;
        }

        /// <summary>
        /// Recalibrates using reference readings the user typed in. Values typed with a decimal are
        /// scaled ×10 and truncated, for example 220.5 becomes 2205, so they compare with the
        /// measured column 0. A parse failure aborts before anything is modified.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            int i;
            int k;
            int[] v = new int[21];
            string s_value;
            // Without a prior read, column 2 would still be zero and the formula below would give
            // every recomputed row a coefficient of 0.
            if (adjust_en == false) return;
            try
            {
                i = 0;
                // Rows 0 and 1 come from decimal text scaled by 10, so 12.5 becomes 125. Rows 2–7
                // and 20 are fixed at 0, so those rows are never recomputed.
                v[i++] = (int)(float.Parse(textBox13.Text) * 10);
                v[i++] = (int)(float.Parse(textBox34.Text) * 10);
                v[i++] = 0;
                v[i++] = 0;
                v[i++] = 0;
                v[i++] = 0;
                v[i++] = 0;
                v[i++] = 0;
                // Rows 8–19 use int.Parse, which rejects decimal text. A value such as 12.5 in any
                // of these boxes aborts the whole click with the input error message.
                v[i++] = int.Parse(textBox1.Text);
                v[i++] = int.Parse(textBox2.Text);
                v[i++] = int.Parse(textBox3.Text);
                v[i++] = int.Parse(textBox4.Text);
                v[i++] = int.Parse(textBox5.Text);
                v[i++] = int.Parse(textBox6.Text);
                v[i++] = int.Parse(textBox7.Text);
                v[i++] = int.Parse(textBox8.Text);
                v[i++] = int.Parse(textBox9.Text);
                v[i++] = int.Parse(textBox10.Text);
                v[i++] = int.Parse(textBox11.Text);
                v[i++] = int.Parse(textBox12.Text);
                v[i++] = 0;
            }
            catch (Exception)
            {
                MessageBox.Show(homepage.GetString("InputError"));
                return;
            }

            i = 0;
            s_value = "";
            for (; i < 21; i++)
            {
                // Every row is first reset to the coefficient read from the device. A row is
                // recomputed only if the reference is nonzero, the measurement is nonzero and the
                // measurement is below variable.data_disable.
                adjust_data[i, 3] = adjust_data[i, 2];
                if ((v[i] != 0) && (adjust_data[i, 0] != 0) && (adjust_data[i, 0] < variable.data_disable))
                {
                    float f;
                    // Relative deviation |measured − reference| / reference. The correction is
                    // applied only when this is at most 0.3, so grossly wrong references are
                    // ignored and the row keeps its old coefficient.
                    if (adjust_data[i, 0] >= v[i])
                    {
                        f = adjust_data[i, 0];
                        f -= v[i];
                        f /= v[i];
                    }
                    else
                    {
                        // Both branches divide by the reference, never by the measurement. For
                        // example, measured 1600 against reference 2200 gives 600/2200 ≈ 0.27.
                        f = v[i];
                        f -= adjust_data[i, 0];
                        f /= v[i];
                    }

                    // For example, measured 2300 against reference 2200 gives 100/2200 ≈ 0.045, so
                    // the row is recomputed. Measured 3000 gives 800/2200 ≈ 0.36, and the row
                    // keeps its read coefficient.
                    if (f <= 0.3)
                    {
                        // New coefficient = measured × old / reference, truncated to int. For
                        // example, measured 2300, old 4000, reference 2200 gives 4181.
                        f = adjust_data[i, 0];
                        f *= adjust_data[i, 2];
                        f /= v[i];
                        adjust_data[i, 3] = (int)f;
                    }
                }
                s_value += "   ";
                s_value += adjust_data[i, 0].ToString();
            }

            i = 0;
            while (i < 21)
            {
                // Coefficients are cast to ushort, so values outside 0–65535 wrap. Word 21 =
                // 0xAAAA is appended after the 21 coefficients.
                homepage.para.Tx_data[4, i] = (ushort)adjust_data[i, 3];
                i++;
            }
            // This marker word makes the block 22 words long, the same length button3 and the
            // block-6 writes use.
            homepage.para.Tx_data[4, 21] = 0xAAAA;
            // Column 2 is not updated by the write. A second click recomputes from the same read
            // coefficients unless block 4 has been read again in between.
            homepage.para.index = 4;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        /// <summary>
        /// Writes a fixed default coefficient set to block 4. Word 21 is 0x5555 here, in place of
        /// the 0xAAAA written after computed coefficients.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            string s_value;
           int[] v = new int[22];
           int i;
           int j;
            i = 0;
            // The order matches adjust_data rows: rows 0–7 and 20 get 4000, rows 8–10 and 17–19
            // get 700, rows 11–13 get 315, and rows 14–16 get 2200.
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 4000;
            v[i++] = 700;
            v[i++] = 700;
            v[i++] = 700;
            v[i++] = 315;
            v[i++] = 315;
            v[i++] = 315;
            v[i++] = 2200;
            v[i++] = 2200;
            v[i++] = 2200;
            v[i++] = 700;
            v[i++] = 700;
            v[i++] = 700;
            v[i++] = 4000;
            v[i++] = 0x5555;

            i = 0;
            // All 22 words, marker included, are copied into Tx_data row 4. adjust_data and the
            // labels keep their last read values until block 4 is read again.
            while (i < 22)
            {
                homepage.para.Tx_data[4, i] = (ushort)v[i];
                i++;
            }
            homepage.para.index = 4;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Requests block 6. Its reply fills eleven labels and seeds textBox23–33 in
            // timer_data_Tick.
            homepage.para.index = 6;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 1;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            int i, j;
            int[] v = new int[11];
            try
            {
                j = 0;
                // Values are taken in the order of textBox23–33, the same order in which the read
                // path seeds them. Decimal text is scaled by 10 and truncated, so 12.34 becomes
                // 123.
                v[j++] = (int)(float.Parse(textBox23.Text) * 10);
                v[j++] = (int)(float.Parse(textBox24.Text) * 10);
                v[j++] = (int)(float.Parse(textBox25.Text) * 10);
                v[j++] = (int)(float.Parse(textBox26.Text) * 10);
                v[j++] = (int)(float.Parse(textBox27.Text) * 10);
                v[j++] = (int)(float.Parse(textBox28.Text) * 10);
                v[j++] = (int)(float.Parse(textBox29.Text) * 10);
                v[j++] = (int)(float.Parse(textBox30.Text) * 10);
                // These two boxes hold plain integers, the values read from words 16–19. Decimal
                // text here fails int.Parse and aborts before any Tx_data word is changed.
                v[j++] = int.Parse(textBox31.Text);
                v[j++] = int.Parse(textBox32.Text);
                v[j++] = (int)(float.Parse(textBox33.Text) * 10);
            }
            catch (Exception)
            {
                MessageBox.Show(homepage.GetString("InputError"));
                return;
            }

            // Each of the 11 values is split into a high and a low 16-bit word, 22 words in all,
            // in the same order the read path in timer_data_Tick recombines them.
            j = 0;
            i = 0;
            // For example, 100000 splits into a high word 0x0001 and a low word 0x86A0. A negative
            // value such as −100 gives a high word of 0xFFFF through the arithmetic shift and a
            // low word of 0xFF9C.
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i] >> 16);
            homepage.para.Tx_data[6, j++] = (ushort)(v[i++] & 0xFFFF);
            // Queues the block-6 write only after all 22 words are set.
            homepage.para.index = 6;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        /// <summary>
        /// Sends block 6 with all 22 words set to zero.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            int i = 0;
            while (i < 22)
            {
                homepage.para.Tx_data[6, i] = 0;
                i++;
            }
            // Only Tx_data is zeroed. The labels and textBox23–33 keep their last values until
            // block 6 is read again.
            homepage.para.index = 6;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Only word 0 of block 13 is set. The rest of Tx_data row 13 keeps whatever it held
            // before.
            homepage.para.Tx_data[13, 0] = 0xDC22;
            homepage.para.index = 13;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        private void button10_Click(object sender, EventArgs e)
        {
            int i;
            int j;
            int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;

            homepage.para.hid_tips = false;
            // When both login.Uart_Open and login.USB_Open are set, the com dialog is shown in
            // place of setting the clock.
            if ((login.Uart_Open == true) && (login.USB_Open == true))
            {
                com interface1 = new com(this.homepage);
                interface1.ShowDialog();
            }
            else
            {
                // SelectedIndex + 1 turns the zero-based combo-box positions into 1-based station
                // and module numbers, so an empty selection gives 0.
                homepage.para.addr_com = (byte)(comboBox2.SelectedIndex + 1);
                homepage.para.form_class = (byte)(comboBox1.SelectedIndex + 1);

                DateTime dt;
                bool time_ok = false;

                try
                {
                    // Clock words: the date is packed as (year−2000)<<9 | month<<5 | day. For
                    // example, 2024-03-15 gives 24·512 + 3·32 + 15 = 12399. The time is packed as
                    // hour·100 + minute, so 14:07 gives 1407. Seconds are read but not sent.
                    dt = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"));
                    // Only the date parts are taken from this parse. The time parts come from the
                    // second conversion below.
                    year = dt.Year;
                    month = dt.Month;
                    day = dt.Day;

                    dt = Convert.ToDateTime(DateTime.Now.ToString("HH:mm:ss"));
                    hour = dt.Hour;
                    minute = dt.Minute;
                    second = dt.Second;
                    time_ok = true;
                }
                catch (IOException)
                {
                    MessageBox.Show(homepage.GetString("Illegaldataformat"));
                    time_ok = false;
                }

                if (time_ok == true)
                {
                    // Both completion flags are cleared before queuing, so a completion left over
                    // from an earlier request is not handled by timer_data_Tick after this one.
                    homepage.para.flag_wr_finish = false;
                    homepage.para.flag_rd_finish = false;
                    year -= 2000;
                    i = (year << 9) + (month << 5) + day;
                    homepage.para.Tx_data[3, 0] = (ushort)i;

                    i = hour * 100 + minute;
                    // Word 1 always fits in 16 bits, since the largest value, 23:59, gives 2359.
                    homepage.para.Tx_data[3, 1] = (ushort)i;

                    // DayOfWeek numbers Sunday as 0, and the device expects 1–7 with Sunday as 7.
                    switch((int)DateTime.Now.DayOfWeek)
                    {
                        case 0:
                            i = 7;
                            break;
                        case 1:
                            i = 1;
                            break;
                        case 2:
                            i = 2;
                            break;
                        case 3:
                            i = 3;
                            break;
                        case 4:
                            i = 4;
                            break;
                        case 5:
                            i = 5;
                            break;
                        case 6:
                            i = 6;
                            break;
                    }
                    // Word 2 is the weekday in the range 1–7 produced by the switch above.
                    homepage.para.Tx_data[3, 2] = (ushort)i;

                    homepage.para.index = 3;
                    homepage.para.index_cnt = 0;
                    homepage.para.index_num = 1;
                    homepage.para.event_message = 2;
                    // type is set to 3 with this block-3 write, while button13 sets it to 0.
                    homepage.para.type = 3;
                }
            }

        }

        private void button12_Click(object sender, EventArgs e)
        {
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path1 = "";
            openFileDialog.Filter = "*.*|*.*";
            // The picker opens in the "user data" folder under the application base, and any file
            // type is allowed.
            openFileDialog.InitialDirectory = path + "user data";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                homepage.para.flag_rd_data = false;

                path1 = openFileDialog.FileName.Trim();
                // Backslashes become forward slashes before the path is handed to
                // config.load_table with table slot 0.
                path1 = path1.Replace("\\", "/");
                config.load_table(path1, 0);

                // A set error_config is cleared, and the click then ends with no message and no
                // label change.
                if (homepage.para.error_config == true)
                {
                    homepage.para.error_config = false;
                }
                else
                {
                    // Only a table whose module name is "DC102D" is accepted. On success the
                    // module selection is forced to the first entry, form_class 1.
                    if (config.my_table[0].modu_name != "DC102D")
                    {
                        MessageBox.Show(homepage.GetString("DataError"));

                    }
                    else

                    {
                        switch (config.my_table[0].modu_name)
                        {
                            case "DC102D":
                                comboBox1.SelectedIndex = 0;
                                homepage.para.form_class = 1;
                                break;
                        }
                        // label114 shows only the file name of the table now in slot 0, which is
                        // the table button13 sends.
                        label114.Text = Path.GetFileName(openFileDialog.FileName);
                    }
                }
            }
        }

        private void button13_Click(object sender, EventArgs e)
        {
            int i, j, k;
            int page_num, row_num;
            int[] nummber = new int[100];

            homepage.para.hid_tips = false;
            // Runs only when no command or event is pending, so a transfer in progress is not
            // overwritten.
            if (homepage.para.cmd <= 0 && homepage.para.event_message <= 0)
            {
                // Same 1-based conversion as in button10. The checks below catch an empty
                // selection, which shows up as 0.
                homepage.para.addr_com = (byte)(comboBox2.SelectedIndex + 1);
                homepage.para.form_class = (byte)(comboBox1.SelectedIndex + 1);

                // SelectedIndex + 1 is 0 only when nothing is selected (index −1), which is why 0
                // here means no selection.
                if (homepage.para.form_class == 0)
                {
                    MessageBox.Show(homepage.GetString("SelectModule"));
                }
                else if (homepage.para.addr_com == 0)
                {
                    MessageBox.Show(homepage.GetString("SelectStationNumber"));
                }
                else
                {
                    homepage.para.flag_rd_finish = false;
                    homepage.para.flag_rd_data = false;
                    i = 0;
                    // Pages are walked in order, and rows in order within each page, so Tx_buffer
                    // receives the values in table order with no gaps. row_num counts words
                    // written, not table rows.
                    page_num = config.my_table[0].page_num;
                    row_num = 0;
                    j = 0;
                    for (k = 0; k < page_num; k++)
                    {
                        nummber[k] = config.my_table[0].my_pages[k].row_num;
                        for (i = 0; i < nummber[k]; i++)
                        {
                            // Column 1 of each row gives the word count: 1 sends one ushort, and 2
                            // splits an int into high then low word. Other counts add nothing. Any
                            // parse failure throws, since there is no catch.
                            j = int.Parse(config.my_table[0].my_pages[k].cells[i, 1]);
                            if (j == 1)
                            {
                                // ushort.Parse rejects text outside 0–65535 or with a sign, and
                                // the exception is not caught here.
                                homepage.para.Tx_buffer[row_num++] = ushort.Parse(config.my_table[0].my_pages[k].cells[i, 3]);
                            }
                            else if (j == 2)
                            {
                                // For example, 100000 gives 0x0001 and then 0x86A0, the same
                                // high-then-low order used for block 6.
                                homepage.para.Tx_buffer[row_num++] = (ushort)(int.Parse(config.my_table[0].my_pages[k].cells[i, 3]) >> 16);
                                homepage.para.Tx_buffer[row_num++] = (ushort)(int.Parse(config.my_table[0].my_pages[k].cells[i, 3]) & 0xffff);
                            }
                        }
                    }

                    i = 0;
                    // The flattened buffer is split into three blocks of 105 words, 315 in all.
                    // Words past those the table filled come from whatever Tx_buffer already held.
                    homepage.config_number = 105;
                    for (k = 0; k < homepage.config_number; k++)
                    {
                        // i continues across the three loops, so block 0 gets buffer words 0–104,
                        // block 1 gets 105–209 and block 2 gets 210–314.
                        homepage.para.Tx_data[0, k] = homepage.para.Tx_buffer[i++];
                    }
                    for (k = 0; k < homepage.config_number; k++)
                    {
                        homepage.para.Tx_data[1, k] = homepage.para.Tx_buffer[i++];
                    }

                    for (k = 0; k < homepage.config_number; k++)
                    {
                        homepage.para.Tx_data[2, k] = homepage.para.Tx_buffer[i++];
                    }

                    homepage.para.flag_wr_finish = false;
                    homepage.para.flag_rd_finish = false;

                    // The request starts at block 0 with index_cnt 0. conect, type and send_svn
                    // are set together with it, and event_message is assigned last.
                    homepage.para.conect = false;
                    homepage.para.type= 0;
                    homepage.para.index = 0;
                    homepage.para.index_cnt = 0;
                    homepage.para.index_num = 1;
                    homepage.para.send_svn = true;
                    homepage.para.flag_rd_finish = false;
                    homepage.para.flag_wr_finish = false;
                    homepage.para.event_message = 2;
                }
            }
        }

        private void button14_Click(object sender, EventArgs e)
        {
            // Works like button12, but loads into table slot 1 and shows the file name in
            // label115.
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string path1 = "";
            openFileDialog.Filter = "*.*|*.*";
            openFileDialog.InitialDirectory = path + "user data";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                homepage.para.flag_rd_data = false;

                path1 = openFileDialog.FileName.Trim();
                path1 = path1.Replace("\\", "/");
                // The load outcome is reported through the same para.error_config flag that
                // button12 checks.
                config.load_table(path1, 1);

                if (homepage.para.error_config == true)
                {
                    homepage.para.error_config = false;
                }
                else
                {
                    // 第二张表：载入 my_table[1]（button15 发送它），文件名显示在 label115
                    if (config.my_table[1].modu_name != "DC102D")
                    {
                        MessageBox.Show(homepage.GetString("DataError"));
                    }
                    else
                    {
                        switch (config.my_table[1].modu_name)
                        {
                            case "DC102D":
                                comboBox1.SelectedIndex = 0;
                                homepage.para.form_class = 1;
                                break;
                        }
                        // Only the file name is shown, so label115 identifies which file is in
                        // slot 1.
                        label115.Text = Path.GetFileName(openFileDialog.FileName);
                    }
                }
            }
        }
    }
}
