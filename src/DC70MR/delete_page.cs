/*
 * Confirmation dialog for removing the selected station. On OK it closes that station's window,
 * frees its slot in the variable.index bit mask, and clears the slot's address and link state. The
 * main window fills label3 and label4 and disables its button group before showing this dialog.
 */
using System;
using System.Windows.Forms;

namespace DC70MR
{
    // 删除站点：主界面填入选中站的站名 label3、站号 label4
    public partial class delete_page : Form
    {
        private homepage homepage;

        public delete_page(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            Text = homepage.GetString("DeleteStation");
            label1.Text = homepage.GetString("StationName");
            label2.Text = homepage.GetString("Address");
            button1.Text = homepage.GetString("OK");
            button2.Text = homepage.GetString("Cancel");
        }
        // 确定：关闭站点窗口，清除 variable.index 中该站的位
        private void button1_Click(object sender, EventArgs e)
        {
            int j = variable.serlect;
            variable.serlect = 0;
            if (homepage.store[j].form_class == 1) variable.childA[j].Close();
            else variable.childB[j].Close();
            // Frees the slot's bit so that polling skips it. Slot j maps to bit j - 1, so j = 3
            // turns index 0b0111 into 0b0011.
            variable.index &= ~(1 << (j - 1));
            homepage.store[j].addr_com = 0;
            homepage.store[j].conect = false;
            Close();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void delete_page_FormClosed(object sender, FormClosedEventArgs e)
        {
            homepage.groupBox1.Enabled = true;
        }
    }
}
