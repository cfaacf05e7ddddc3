/*
 * Reuses the add-station form to edit the selected station in place. The station keeps its slot
 * variable.serlect, the same store index and the same bit in variable.index, while its old child
 * window is closed and a new one is loaded with the new values.
 */
using System;

namespace DC70MR
{
    // 修改站点：与添加站点同一界面，主界面填入选中站 store[serlect] 的型号、站号、站名、密码
    public class change_page : add_page
    {
        public change_page(homepage homepage) : base(homepage)
        {
            Text = homepage.GetString("ChangeStation");
        }
        // 确定：更新 store[serlect]，按新型号重开站点窗口，重新连接
        protected override void button1_Click(object sender, EventArgs e)
        {
            int j = variable.serlect;
            // The old window is closed through the array that matches the old form_class, before
            // store is changed.
            if (homepage.store[j].form_class == 1) variable.childA[j].Close();
            else variable.childB[j].Close();
            homepage.Clear_store(j);
            homepage.store[j].form_class = comboBox1.SelectedIndex + 1;
            homepage.store[j].addr_com = comboBox2.SelectedIndex + 1;
            homepage.store[j].station_name = textBox1.Text;
            homepage.store[j].password = textBox2.Text;
            load_station(homepage, j);
            variable.serlect = j;
            Close();
        }
    }
}
