/*
 * Event handlers of a configuration form that put data into the shared homepage.para buffers and
 * then request a transfer by setting index, index_cnt, index_num and event_message. One handler
 * flattens configuration table 1 into three 105-word rows of Tx_data. The channel handlers scale
 * each channel's coefficient by how far column 0 of chanel_value or chanel_voltage is from a value
 * typed by the operator, then load the results into row 14 (six channels) or row 15 (four
 * channels). Sibling handlers either set only the index with event_message 1, or fill those rows
 * with a fixed 4000. In both channel arrays, column 0 is compared with the entered value, column 2
 * is the coefficient being scaled and column 3 receives the value to send.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Resources;

namespace DC102D
{
    public partial class correct_config : Form
    {
        /// <summary>
        /// Packs configuration table 1 into Tx_buffer, splits it across Tx_data rows 0 to 2 and
        /// then requests a transfer with event_message 2.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            int i,j,m;
            int[] cnt = new int[100];
            int cnt_page;
            homepage.para.hid_tips = false;
            // Refuses to start while a command or event is still pending, so the buffers of a
            // transfer already in progress are not overwritten.
            if ((homepage.para.cmd > 0) || (homepage.para.event_message > 0))
            {
                return;
            }
            // SelectedIndex is -1 when nothing is chosen, so the +1 makes 0 the "no selection"
            // value that is tested below.
            homepage.para.addr_com = (byte)(this.comboBox2.SelectedIndex + 1);
            homepage.para.form_class = (byte)(this.comboBox1.SelectedIndex + 1);
            if (homepage.para.form_class == 0)
            {
                System.Windows.Forms.MessageBox.Show(homepage.GetString("SelectModule"));
                return;
            }
            if (homepage.para.addr_com == 0)
            {
                System.Windows.Forms.MessageBox.Show(homepage.GetString("SelectStationNumber"));
                return;
            }
            homepage.para.flag_rd_finish = false;
            homepage.para.flag_rd_data = false;
            cnt_page = config.my_table[1].page_num;

            // Column 1 of each row gives its width in 16-bit words and column 3 gives its decimal
            // value. m runs across all pages, so rows are packed back to back. cnt has room for
            // 100 pages.
            m = 0;
            for (i = 0; i < cnt_page; i++)
            {
                cnt[i] = config.my_table[1].my_pages[i].row_num;
                for (j = 0; j < cnt[i]; j++)
                {
                    int len;
                    len=int.Parse (config.my_table[1].my_pages[i].cells[j, 1]);
                    // A width other than 1 or 2 adds nothing to the buffer. Text in either column
                    // that is not numeric makes int.Parse throw, and nothing here catches it.
                    if (len == 1)
                    {
                        // UInt16.Parse rejects values outside 0 to 65535.
                        homepage.para.Tx_buffer[m++] = UInt16.Parse(config.my_table[1].my_pages[i].cells[j, 3]);
                        continue;
                    }
                    if (len == 2)
                    {
                        // Two-word entries go high half first, so 70000 (0x00011170) becomes
                        // 0x0001 followed by 0x1170.
                        homepage.para.Tx_buffer[m++] = (UInt16)(int.Parse(config.my_table[1].my_pages[i].cells[j, 3])>>16);
                        homepage.para.Tx_buffer[m++] = (UInt16)(int.Parse(config.my_table[1].my_pages[i].cells[j, 3]) & 0xffff);
                        continue;
                    }
                }
            }
            j = 0;
            // Copies exactly 3 × 105 = 315 words whatever the value of m. If fewer words were
            // packed, the remaining slots keep whatever Tx_buffer held before.
            homepage.config_number = 105;
            for (i = 0; i < homepage.config_number; i++)
            {
                homepage.para.Tx_data[0, i] = homepage.para.Tx_buffer[j++];
            }
            for (i = 0; i < homepage.config_number; i++)
            {
                homepage.para.Tx_data[1, i] = homepage.para.Tx_buffer[j++];
            }
            for (i = 0; i < homepage.config_number; i++)
            {
                homepage.para.Tx_data[2, i] = homepage.para.Tx_buffer[j++];
            }
            homepage.para.flag_wr_finish = false;
            homepage.para.flag_rd_finish = false;
            homepage.para.conect = false;
            homepage.para.type = 0;
            homepage.para.index = 0;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.send_svn = true;
            homepage.para.flag_rd_finish = false;
            homepage.para.flag_wr_finish = false;
            // event_message is set only after every other field, because a nonzero value is also
            // what the busy check above tests.
            homepage.para.event_message = 2;
        }


        /// <summary>
        /// Puts variable.index and send_index back to 0, shows and enables the home page's
        /// groupBox1 again, and closes this form.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            variable.index = 0;
            variable.send_index = 0;
            homepage.groupBox1.Visible = true;
            homepage.groupBox1.Enabled = true;
            this.Close();
        }

        /// <summary>
        /// Acts once: on its first tick it hides pictureBox2, stops itself and sets both variable
        /// indices to 1.
        /// </summary>
        private void timer_succse_Tick(object sender, EventArgs e)
        {
            pictureBox2.Visible = false;
            timer_succse.Enabled = false;
            variable.index = 1;
            variable.send_index = 1;
        }

        private void button16_Click(object sender, EventArgs e)
        {
            com set = new com(homepage);
            // ShowDialog blocks until the com dialog is closed.
            set.ShowDialog();
        }

        /// <summary>
        /// Requests block 14 with event_message 1 and leaves Tx_data untouched. index_cnt 0 and
        /// index_num 1 name a single block that starts at index.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            homepage.para.index = 14;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 1;
        }
        /// <summary>
        /// Recalibrates the six value channels against the six entered values and sends the
        /// resulting coefficients as row 14.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            string s_value;
            s_value = "";
            int[] set;
            set = new int[6];
            // Does nothing unless adjust_ch_en1 is set.
            if (adjust_ch_en1 == false) return;
            try
            {
                int j;
                j = 0;
                // The text boxes map in this order to channels 0 to 5. A single bad entry aborts
                // the handler before any chanel_value cell changes.
                set[j++] = int.Parse(textBox42.Text);
                set[j++] = int.Parse(textBox41.Text);
                set[j++] = int.Parse(textBox40.Text);
                set[j++] = int.Parse(textBox39.Text);
                set[j++] = int.Parse(textBox38.Text);
                set[j++] = int.Parse(textBox14.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(homepage.GetString("DataError"));
                return;
            }
            int i;
            for (i = 0; i < 6; i++)
            {
                 // Column 3 starts as a copy of column 2, so a channel that fails the tests below
                 // resends its current coefficient.
                 chanel_value[i, 3] = chanel_value[i, 2];
                // Skips a zero entered value (which would divide by zero), a zero column 0, and
                // column 0 at or above variable.data_disable.
                if ((set[i] != 0) && (chanel_value[i, 0] != 0) && (chanel_value[i, 0] < variable.data_disable))
                {
                    float t;
                    // t becomes the relative deviation |col0 - set| / set.
                    if (chanel_value[i, 0] >= set[i])
                    {
                        t = chanel_value[i, 0];
                        t -= (set[i]);
                        t /= set[i];
                    }
                    else
                    {
                        t = set[i];
                        t -= chanel_value[i, 0];
                        t /= set[i];
                    }
                    // The coefficient is rescaled only within 30%. For example, col0 = 4200, set =
                    // 4000 and col2 = 1000 give t = 0.05, and the new col3 is 4200 × 1000 / 4000 =
                    // 1050. The int cast truncates.
                    if (t <= 0.3)
                    {
                        t = chanel_value[i, 0];
                        t *= chanel_value[i, 2];
                        t /= set[i];
                        chanel_value[i, 3] = (int)t;
                    }
                }
                s_value += "   ";
                s_value += chanel_value[i, 0].ToString();
            }

            for (i = 0; i < 6; i++)
            {
                // The ushort cast keeps only the low 16 bits of each coefficient.
                homepage.para.Tx_data[14, i] = (ushort)chanel_value[i, 3];

            }
            homepage.para.index = 14;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        /// <summary>
        /// Writes 4000 into all six row-14 entries and sends them. It reads no text box, ignores
        /// adjust_ch_en1 and leaves chanel_value unchanged.
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            string s_value;
            s_value = "";
            int[] set;
            set = new int[6];

            int j;
            j = 0;
            set[j++] = 4000;
            set[j++] = 4000;
            set[j++] = 4000;
            set[j++] = 4000;
            set[j++] = 4000;
            set[j++] = 4000;

            int i;
            for (i = 0; i < 6; i++)
            {
                homepage.para.Tx_data[14, i] = (ushort)set[i];

            }
            homepage.para.index = 14;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        /// <summary>
        /// Same as the block 14 request, but for block 15.
        /// </summary>
        private void button22_Click(object sender, EventArgs e)
        {
            homepage.para.index = 15;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 1;
        }

        /// <summary>
        /// Voltage counterpart of the row-14 calibration, with four channels, chanel_voltage,
        /// adjust_ch_en2 and row 15.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            string s_value;
            s_value = "";
            int[] set_2;
            set_2 = new int[4];
            if (adjust_ch_en2 == false) return;
            try
            {
                int j;
                j = 0;
                // float.Parse follows the current culture's decimal separator. Scaling by 1000
                // then truncating turns "2.5" into 2500 and "1.2345" into 1234.
                set_2[j++] = (int)(float.Parse(textBox46 .Text )*1000);
                set_2[j++] = (int)(float.Parse(textBox45.Text) * 1000);
                set_2[j++] = (int)(float.Parse(textBox44.Text) * 1000);
                set_2[j++] = (int)(float.Parse(textBox43.Text) * 1000);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(homepage.GetString("DataError"));
                return;
            }
            int i;
            for (i = 0; i < 4; i++)
            {
                // Applies the same defaults, skips and 30% window as the value channels, using
                // set_2.
                chanel_voltage[i, 3] = chanel_voltage[i, 2];
                if ((set_2[i] != 0) && (chanel_voltage[i, 0] != 0) && (chanel_voltage[i, 0] < variable.data_disable))
                {
                    float t;
                    if (chanel_voltage[i, 0] >= set_2[i])
                    {
                        t = chanel_voltage[i, 0];
                        t -= (set_2[i]);
                        t /= set_2[i];
                    }
                    else
                    {
                        t = set_2[i];
                        t -= chanel_voltage[i, 0];
                        t /= set_2[i];
                    }
                    if (t <= 0.3)
                    {
                        t = chanel_voltage[i, 0];
                        t *= chanel_voltage[i, 2];
                        t /= set_2[i];
                        chanel_voltage[i, 3] = (int)t;
                    }
                }
                s_value += "   ";
                s_value += chanel_voltage[i, 0].ToString();
            }

            for (i = 0; i < 4; i++)
            {
                // Each result is cast to ushort and placed in row 15, positions 0 to 3.
                homepage.para.Tx_data[15, i] = (ushort)chanel_voltage[i, 3];

            }
            homepage.para.index = 15;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        /// <summary>
        /// Writes 4000 into the four row-15 entries and sends them, without reading any input or
        /// changing chanel_voltage.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            string s_value;
            s_value = "";
            int[] set;
            set = new int[4];

            int j;
            j = 0;
            set[j++] = 4000;
            set[j++] = 4000;
            set[j++] = 4000;
            set[j++] = 4000;

            int i;
            for (i = 0; i < 4; i++)
            {
                homepage.para.Tx_data[15, i] = (ushort)set[i];

            }
            homepage.para.index = 15;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 1;
            homepage.para.event_message = 2;
        }

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
