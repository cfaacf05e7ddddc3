using System;
using System.Drawing;
using System.Windows.Forms;

namespace DC70MR
{
    // 站点窗口（form_class 1）：显示型号、站号、站名，点击即选中该站，详细按钮打开 page_details
    public partial class load_pageA : Form
    {
        private homepage homepage;
        public int tag;     // 站点序号 store[tag]

        public load_pageA(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            label4.Text = homepage.GetString("Model");
            label5.Text = homepage.GetString("Address");
            label6.Text = homepage.GetString("StationName");
            button1.Text = homepage.GetString("Details");
        }
        // 激活即选中本站，删除、修改按 variable.serlect 操作
        private void load_pageA_Activated(object sender, EventArgs e)
        {
            variable.serlect = tag;
        }
        // 打开本站的详细界面
        private void button1_Click(object sender, EventArgs e)
        {
            page_details details = new page_details(homepage, tag);
            details.MdiParent = homepage;
            details.StartPosition = FormStartPosition.Manual;
            details.Location = new Point(homepage.Width / 2 - details.Width / 2, homepage.Height / 2 - details.Height / 2);
            details.Show();
        }
    }
}
