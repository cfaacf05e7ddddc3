/*
 * Shows the about dialog. The title and button text come from homepage.GetString, label1 copies
 * the homepage's title, and label2 shows the executing assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace DC70MR
{
    // 关于：程序名与版本，确定关闭
    public partial class about_page : Form
    {
        private homepage homepage;

        public about_page(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            Text = homepage.GetString("About");
            label1.Text = homepage.Text;
            // The version follows the looked-up prefix with no separator between them.
            label2.Text = homepage.GetString("Version") + Assembly.GetExecutingAssembly().GetName().Version;
            button1.Text = homepage.GetString("OK");
            FormClosed += delegate { Dispose(); };   // 用 ShowDialog 打开，关上即释放（ShowDialog 不释放窗口）
        }
    }
}
