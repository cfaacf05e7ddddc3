/*
 * Loads a parameter table from an xlsx workbook, lets the user view and edit its values page by
 * page, and reads or writes the whole table through the main window's shared para state.
 * load_table fills the static my_table[0]; button1 then checks the table's model name and lists
 * its pages, and the list selection rebuilds the grid. Grid edits are copied back into the table.
 * start packs the values into Tx_data in blocks of config_number words and sets para.event_message
 * so the main window runs the transfer. timer_success polls the finish flags, shows write success
 * or unpacks Rx_data into the table, and stops once para.cmd and para.event_message are both zero.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using OfficeOpenXml;

namespace FC70DR
{
    public partial class config : Form
    {
        /// <summary>
        /// Static, so every config window shares it; both slots start null.
        /// </summary>
        public static variable.class_pages[] my_table = new variable.class_pages[2];
        public static variable.class_pages[] my_table_olddata = new variable.class_pages[2];
        private static bool check_tae = false;
        /// <summary>
        /// Main window that supplies localized strings, the model list and the para block shared
        /// with the transfer code.
        /// </summary>
        private homepage homepage;

        public config(homepage homepage)
        {
            int i;
            this.homepage = homepage;
            InitializeComponent();
            this.Text = homepage.GetString("Config");
            button1.Text = homepage.GetString("LoadTable");
            button2.Text = homepage.GetString("Read");
            button3.Text = homepage.GetString("Write");
            button4.Text = homepage.GetString("Return");
            label1.Text = homepage.GetString("Nothing");
            label2.Text = homepage.GetString("WriteSuccess");
            label3.Text = homepage.GetString("Model");
            label4.Text = homepage.GetString("Address");
            Column1.HeaderText = homepage.GetString("ParaName");
            Column2.HeaderText = homepage.GetString("ParaWords");
            Column3.HeaderText = homepage.GetString("ParaUnit");
            Column4.HeaderText = homepage.GetString("Value");
            comboBox1.Items.AddRange(homepage.str_formclass);
            for (i = 1; i <= 247; i++) comboBox2.Items.Add(i.ToString()); // 站号 1-247
            // Both lists are filled by now, so index 0 selects the first model and station 1;
            // str_formclass must hold at least one model.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
        }

        /// <summary>
        /// 读取参数表（xlsx，一个工作表为一页，表名为页名）：每页第一行为表头，第一页A1为型号；
        /// 其后每行一个参数：A 名称，B 字数（1或2个字），C 单位，D 数值。读不出时置 para.error_config。
        /// </summary>
        public static void load_table(string path, int k)
        {
            int i, j, n;
            try
            {
                // Only the workbook is taken from this sheet. Every page is then read from its
                // Worksheets collection, which the code indexes from 1, hence sheets[i + 1].
                ExcelWorksheet sheet = ExcelUtils.GetWorksheetFromFile(path, 1);
                ExcelWorksheets sheets = sheet.Workbook.Worksheets;
                my_table[k].page_num = sheets.Count;
                for (i = 0; i < sheets.Count; i++)
                {
                    List<List<object>> rows = ExcelUtils.GetWorksheetRows(sheets[i + 1]);
                    // Row 0 is the header, so the model name comes from the first sheet's A1, and
                    // parameter rows start at 1 and are stored at index j - 1.
                    if (i == 0) my_table[k].modu_name = Convert.ToString(rows[0][0]);
                    my_table[k].page_name[i] = sheets[i + 1].Name;
                    my_table[k].my_pages[i].row_num = rows.Count - 1;
                    for (j = 1; j < rows.Count; j++)
                    {
                        // Each row's cell count is kept so the grid reads only cells that were in
                        // the file.
                        my_table[k].my_pages[i].col_nums[j - 1] = rows[j].Count;
                        for (n = 0; n < rows[j].Count; n++)
                        {
                            my_table[k].my_pages[i].cells[j - 1, n] = Convert.ToString(rows[j][n]);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while reading lands here; button1 checks this flag and clears it.
                homepage.para.error_config = true;
                MessageBox.Show(homepage.GetString("OpenError"));
            }
        }

        // 参数表的第m个字在收发数组里的位置：每块 config_number 个字
        private static int block(int m) { return m / homepage.config_number; }
        /// <summary>
        /// With config_number 32, table word 35 goes to block 1, word 3.
        /// </summary>
        private static int word(int m) { return m % homepage.config_number; }

        private void button1_Click(object sender, EventArgs e)
        {//载入参数表
            int i;
            openFileDialog.Filter = "xlsx|*.xlsx";
            openFileDialog.InitialDirectory = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "user data";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is trimmed and its backslashes turned into forward slashes before
                // loading.
                load_table(openFileDialog.FileName.Trim().Replace("\\", "/"), 0);
                if (homepage.para.error_config == true)
                {
                    homepage.para.error_config = false;
                }
                else if (Array.IndexOf(homepage.str_formclass, my_table[0].modu_name) < 0)
                {
                    MessageBox.Show(homepage.GetString("DataError"));
                }
                else
                {
                    // Only a table whose A1 names a known model is shown, and the model box is
                    // switched to match it.
                    comboBox1.SelectedIndex = Array.IndexOf(homepage.str_formclass, my_table[0].modu_name);
                    label1.Text = Path.GetFileName(openFileDialog.FileName);
                    listBox1.Items.Clear();
                    for (i = 0; i < my_table[0].page_num; i++) listBox1.Items.Add(my_table[0].page_name[i]);
                    // Selecting page 0 fires listBox1_SelectedIndexChanged, which fills the grid.
                    listBox1.SelectedIndex = 0;
                }
            }
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {//显示所选页
            int i, j;
            // Clearing the list sets the index to -1 and fires this handler, so nothing is shown
            // then.
            if (listBox1.SelectedIndex < 0) return;
            variable.class_page page = my_table[0].my_pages[listBox1.SelectedIndex];
            dataGridView1.Rows.Clear();
            for (i = 0; i < page.row_num; i++)
            {
                dataGridView1.Rows.Add();
                // At most the grid's four columns are filled, and fewer for rows that had fewer
                // cells in the file.
                for (j = 0; j < 4 && j < page.col_nums[i]; j++) dataGridView1.Rows[i].Cells[j].Value = page.cells[i, j];
            }
        }

        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {//修改的数值存回参数表
            // Only the value column is stored. Whichever cell was edited, column 3 of that row is
            // copied, so edits in other columns last only until the grid is rebuilt.
            my_table[0].my_pages[listBox1.SelectedIndex].cells[e.RowIndex, 3] = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[3].Value);
        }

        // 按所选型号和站号开始读写（cmd 1 读，2 写）；正在通讯或未载入参数表时不动作
        private void start(int cmd)
        {
            int i, j, m = 0, len;
            // A nonzero cmd or event_message means a transfer is running, and an empty page list
            // means no table is loaded.
            if (homepage.para.cmd > 0 || homepage.para.event_message > 0 || listBox1.Items.Count == 0) return;
            // The combo indexes are zero-based, so station 1 and the first model are sent as 1.
            homepage.para.addr_com = (byte)(comboBox2.SelectedIndex + 1);
            homepage.para.form_class = (byte)(comboBox1.SelectedIndex + 1);
            try
            {
                for (i = 0; i < my_table[0].page_num; i++)
                {
                    for (j = 0; j < my_table[0].my_pages[i].row_num; j++)
                    {
                        // Column 1 is parsed for reads too, because m must reach the word count of
                        // the whole table. A count other than 1 or 2 writes nothing, but it still
                        // moves m on by that amount.
                        len = int.Parse(my_table[0].my_pages[i].cells[j, 1]);
                        if (cmd == 2 && len == 1)
                        {
                            homepage.para.Tx_data[block(m), word(m)] = ushort.Parse(my_table[0].my_pages[i].cells[j, 3]);
                        }
                        else if (cmd == 2 && len == 2)
                        {// 两个字的数值高字在前
                            // The value 70000 is sent as high word 1, then low word 4464, since
                            // 65536 + 4464 = 70000.
                            homepage.para.Tx_data[block(m), word(m)] = (ushort)(int.Parse(my_table[0].my_pages[i].cells[j, 3]) >> 16);
                            homepage.para.Tx_data[block(m + 1), word(m + 1)] = (ushort)(int.Parse(my_table[0].my_pages[i].cells[j, 3]) & 0xffff);
                        }
                        m += len;
                    }
                }
            }
            catch (Exception)
            {
                // A bad count or value stops here, before event_message is set, so no transfer
                // starts.
                MessageBox.Show(homepage.GetString("Illegaldataformat"));
                return;
            }
            label2.Visible = false;
            // Stale finish flags are cleared before the transfer is signalled; otherwise the timer
            // would act on a completion from an earlier run.
            homepage.para.flag_rd_finish = false;
            homepage.para.flag_wr_finish = false;
            homepage.para.type = 0;
            homepage.para.index = 0;
            homepage.para.index_cnt = 0;
            // Rounds up to whole blocks: with config_number 32, a 70-word table gives (70 + 31) /
            // 32 = 3 blocks, and an empty table gives 0.
            homepage.para.index_num = block(m + homepage.config_number - 1);
            // Setting this starts the transfer in the main window, so it comes after all fields
            // above are ready.
            homepage.para.event_message = cmd;
            timer_success.Enabled = true;
        }

        private void button2_Click(object sender, EventArgs e)
        {//读取参数
            start(1);
        }

        private void button3_Click(object sender, EventArgs e)
        {//写入参数
            start(2);
        }

        /// <summary>
        /// 读写开始后运行，通讯出错时主界面也会打开它：写完显示成功，读完（写入后主界面会再读一次）
        /// 把读到的数值填回参数表，命令空闲时停止。
        /// </summary>
        private void timer_success_Tick(object sender, EventArgs e)
        {
            int i, j, m = 0, len;
            if (homepage.para.flag_wr_finish == true)
            {
                // Each flag is cleared as soon as it is seen, so every completion is handled once.
                homepage.para.flag_wr_finish = false;
                label2.Visible = true;
            }
            if (homepage.para.flag_rd_finish == true)
            {
                homepage.para.flag_rd_finish = false;
                // The rows are walked in the same order as in start, so each row takes back the
                // same words it was sent from.
                for (i = 0; i < my_table[0].page_num; i++)
                {
                    for (j = 0; j < my_table[0].my_pages[i].row_num; j++)
                    {
                        len = int.Parse(my_table[0].my_pages[i].cells[j, 1]);
                        if (len == 1)
                        {
                            my_table[0].my_pages[i].cells[j, 3] = homepage.para.Rx_data[block(m), word(m)].ToString();
                        }
                        else if (len == 2)
                        {
                            // The high word is shifted back up 16 bits, so words 1 and 4464 give
                            // 70000 again.
                            my_table[0].my_pages[i].cells[j, 3] = ((homepage.para.Rx_data[block(m), word(m)] << 16) + homepage.para.Rx_data[block(m + 1), word(m + 1)]).ToString();
                        }
                        m += len;
                    }
                }
                // Rebuilds the grid so it shows the new values for the selected page.
                listBox1_SelectedIndexChanged(null, null);
            }
            // The timer stops only when the main window reports no command and no pending event.
            if (homepage.para.cmd == 0 && homepage.para.event_message == 0) timer_success.Enabled = false;
        }

        private void button4_Click(object sender, EventArgs e)
        {//退出
            // Shows the main window's group box again before this window closes.
            this.homepage.groupBox1.Visible = true;
            Close();
        }
    }
}
