using System;
using System.Windows.Forms;

namespace DC70MR
{
    // 修改站点：主界面填入选中站 store[serlect] 的型号、站号、站名、密码
    public partial class change_page : Form
    {
        private homepage homepage;

        public change_page(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            Text = homepage.GetString("ChangeStation");
            label1.Text = homepage.GetString("Model");
            label2.Text = homepage.GetString("Address");
            label3.Text = homepage.GetString("StationName");
            label4.Text = homepage.GetString("Password");
            button1.Text = homepage.GetString("OK");
            button2.Text = homepage.GetString("Cancel");
            comboBox1.Items.AddRange(homepage.str_formclass);
            for (int i = 1; i < 248; i++) comboBox2.Items.Add(i.ToString());
        }
        // 确定：更新 store[serlect]，按新型号重开站点窗口，重新连接
        private void button1_Click(object sender, EventArgs e)
        {
            int j = variable.serlect;
            if (homepage.store[j].form_class == 1) variable.childA[j].Close();
            else variable.childB[j].Close();
            homepage.Clear_store(j);
            homepage.store[j].form_class = comboBox1.SelectedIndex + 1;
            homepage.store[j].addr_com = comboBox2.SelectedIndex + 1;
            homepage.store[j].station_name = textBox1.Text;
            homepage.store[j].password = textBox2.Text;
            add_page.load_station(homepage, j);
            variable.serlect = j;
            Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void change_page_FormClosed(object sender, FormClosedEventArgs e)
        {
            homepage.groupBox1.Enabled = true;
        }
    }
}
