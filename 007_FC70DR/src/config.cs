using System.Windows.Forms;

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
    }
}
