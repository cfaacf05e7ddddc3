/*
 * Collects a model, station number, name and password, writes them into the first free slot of
 * homepage.store, and opens that station's child window. Bits 0-3 of variable.index mark used
 * slots, and bit i maps to store index i+1. load_station builds the window from store and is
 * reused by change_page. Closing the form enables homepage.groupBox1 again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DC70MR
{
    // 添加站点：型号、站号、站名、密码，占用第一个空位并打开站点窗口
    public partial class add_page : Form
    {
        protected homepage homepage;

        public add_page(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            Text = homepage.GetString("AddStation");
            label1.Text = homepage.GetString("Model");
            label2.Text = homepage.GetString("Address");
            label3.Text = homepage.GetString("StationName");
            label4.Text = homepage.GetString("Password");
            button1.Text = homepage.GetString("OK");
            button2.Text = homepage.GetString("Cancel");
            comboBox1.Items.AddRange(homepage.str_formclass);
            // Station numbers 1 to 247 are listed in order, so SelectedIndex + 1 is the chosen
            // number; index 0 stands for "1".
            for (int i = 1; i < 248; i++) comboBox2.Items.Add(i.ToString());
            // str_formclass needs at least one entry, because setting SelectedIndex to 0 on an
            // empty list throws.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
        }
        // 按 store[j] 打开站点窗口，与 load_button 相同
        public static void load_station(homepage homepage, int j)
        {
            // form_class 1 为 DC70MR（childA），2 为 DC72MR（childB，load_pageA 的子类）
            load_pageA page = homepage.store[j].form_class == 1 ? (variable.childA[j] = new load_pageA(homepage))
                                                               : (variable.childB[j] = new load_pageB(homepage));
            page.MdiParent = homepage;
            page.StartPosition = FormStartPosition.Manual;
            // The x position comes from store[j].left, while y is fixed at 65, the same value
            // button1_Click writes to top.
            page.Location = new Point(homepage.store[j].left, 65);
            page.tag = j;
            page.label2.Text = homepage.store[j].addr_com.ToString();
            // form_class is 1-based, so 1 is subtracted to index str_formclass.
            page.label1.Text = homepage.str_formclass[homepage.store[j].form_class - 1];
            page.label3.Text = homepage.store[j].station_name;
            page.Show();
        }
        // 确定：第一个空位 j 记入 store[j]，置位 variable.index
        protected virtual void button1_Click(object sender, EventArgs e)
        {
            int i, j;
            for (i = 0; i < 4; i++)
            {
                // For example, with index = 0b0011 (slots 1 and 2 used), i = 2 is the first clear
                // bit, so j = 3 and left = 5 + 315*2 = 635.
                if ((variable.index & 1 << i) == 0)
                {
                    j = i + 1;
                    homepage.Clear_store(j);
                    homepage.store[j].form_class = comboBox1.SelectedIndex + 1;
                    homepage.store[j].top = 65;
                    homepage.store[j].left = 5 + 315 * i;
                    homepage.store[j].addr_com = comboBox2.SelectedIndex + 1;
                    homepage.store[j].station_name = textBox1.Text;
                    homepage.store[j].password = textBox2.Text;
                    load_station(homepage, j);
                    // The bit is set only after the window is opened. If all four bits are already
                    // set, nothing is stored and the form just closes.
                    variable.index |= 1 << i;
                    variable.serlect = j;
                    break;
                }
            }
            Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void add_page_FormClosed(object sender, FormClosedEventArgs e)
        {
            homepage.groupBox1.Enabled = true;
        }
    }
}
