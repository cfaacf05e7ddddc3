/*
 * Loads, saves and edits station projects by invoking the main window's private button handlers
 * through reflection, while a Forms timer answers file dialogs and captures message boxes. Open
 * puts the shared static state into a known start, Press presets the file and clicks, and Page
 * finds the live child window a handler opened. Station data lives in static fields of variable
 * and homepage.store, so each test loads the sample project before acting on it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Controller.Tests
{
    // 站点：工程文件的载入与保存，添加、修改、删除站点（通过主界面按钮的处理函数）
    public class StationTests
    {
        /// <summary>
        /// The sample project is read from beside the test binaries; loading it is expected to fill
        /// four station slots.
        /// </summary>
        static readonly string sample = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "project", "sample.dat");

        static homepage Open()
        {
            login.Uart_choose = true;   // 串口：最多四个站
            login.Uart_Open = true;     // 载入、添加要求连接已打开
            homepage.admin_en = 1;
            variable.index = 0;
            variable.serlect = 0;
            var h = new homepage();
            h.m_serialPort.PortName = "/dev/ttyNONE";   // 后台线程打不开串口，不碰本机的串口设备
            h.Show();
            return h;
        }

        /// <summary>
        /// Calls a handler by name with a null sender and empty event args, as a click would.
        /// </summary>
        static void Click(homepage h, string handler) =>
            typeof(homepage).GetMethod(handler, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(h, new object[] { null, EventArgs.Empty });

        // 主界面的按钮，文件对话框选 file 按确定；返回弹出的消息
        static string Press(homepage h, string handler, string file = null)
        {
            // The file name is preset on the window's private dialog field, so the timer only has
            // to accept the dialog when the handler shows it.
            if (file != null)
            {
                string dialog = handler == "save_button_Click" ? "saveFileDialog" : "openFileDialog";
                ((FileDialog)typeof(homepage).GetField(dialog, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(h)).FileName = file;
            }
            string shown = null;
            var t = new Timer { Interval = 100 };
            // Each tick handles one window: it either closes a message box and keeps its text or
            // accepts a file dialog; if several boxes appear, the last text is returned.
            t.Tick += (s, e) =>
            {
                foreach (Form x in Application.OpenForms)
                {
                    if (x.GetType().Name == "MessageBoxForm")
                    {
                        shown = (string)x.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(x);
                        x.Close();
                        break;
                    }
                    if (x.GetType().Name == "DialogForm")
                    {
                        x.AcceptButton.PerformClick();
                        break;
                    }
                }
            };
            t.Start();
            Click(h, handler);
            t.Stop();
            return shown;
        }

        /// <summary>
        /// Takes the one child of type T that is not disposed, skipping pages that were closed
        /// earlier.
        /// </summary>
        static T Page<T>(homepage h) where T : Form => h.MdiChildren.OfType<T>().Single(f => !f.IsDisposed);
        static T Find<T>(Form f, string name) where T : Control => (T)f.Controls.Find(name, true)[0];

        [Fact]
        public void LoadThenSave_GivesBackTheSameFile()
        {
            string saved = Path.Combine(Path.GetTempPath(), "station_test.dat");
            using (var h = Open())
            {
                Press(h, "load_button_Click", sample);
                Assert.Equal(15, variable.index);
                Assert.Equal("DC70MR", variable.childA[1].label1.Text);
                Assert.Equal("16", variable.childA[1].label2.Text);
                Assert.Equal("Station1", variable.childA[1].label3.Text);
                Assert.Equal("DC72MR", variable.childB[2].label1.Text);
                Assert.Equal(2, variable.childB[2].tag);

                File.Delete(saved);   // 已有的文件会让保存对话框问是否覆盖
                Press(h, "save_button_Click", saved);
                // Loading and then saving must reproduce the sample line for line.
                Assert.Equal(File.ReadAllLines(sample), File.ReadAllLines(saved));
            }
        }

        [Fact]
        public void Load_RefusesAFileWithoutZenlaza()
        {
            string bad = Path.Combine(Path.GetTempPath(), "station_bad.dat");
            // Copy of the sample with only the first line changed.
            File.WriteAllLines(bad, File.ReadAllLines(sample).Select((l, i) => i == 0 ? "1=other" : l));
            using (var h = Open())
            {
                // The sample is loaded first, so the refused load can be seen to leave the earlier
                // stations and windows in place.
                Press(h, "load_button_Click", sample);
                Assert.Equal(homepage.GetString("OpenError"), Press(h, "load_button_Click", bad));
                Assert.Equal(15, variable.index);
                Assert.False(variable.childA[1].IsDisposed);
            }
        }

        [Fact]
        public void AddingAFifthStation_IsRefusedWithTooMuch()
        {
            using (var h = Open())
            {
                Press(h, "load_button_Click", sample);
                // The serial link allows four stations and the sample already fills them, so add
                // shows TooMuch and opens no add page.
                Assert.Equal(homepage.GetString("TooMuch"), Press(h, "add_button_Click"));
                Assert.Empty(h.MdiChildren.OfType<DC70MR.add_page>());
            }
        }

        [Fact]
        public void DeleteAddChange_UpdateStoreIndexAndWindows()
        {
            using (var h = Open())
            {
                Press(h, "load_button_Click", sample);

                // 删除站 2：清位，关窗口
                variable.serlect = 2;
                Click(h, "delete_button_Click");
                var del = Page<DC70MR.delete_page>(h);
                Assert.Equal("Station2", del.label3.Text);
                Assert.Equal("17", del.label4.Text);
                // The menu group is disabled while the delete page is open and enabled again after
                // confirming.
                Assert.False(h.groupBox1.Enabled);
                Find<Button>(del, "button1").PerformClick();
                // variable.index is a set of bits, one per station: four stations give 15, and
                // deleting station 2 clears value 2, which leaves 13.
                Assert.Equal(13, variable.index);
                Assert.True(variable.childB[2].IsDisposed);
                Assert.True(h.groupBox1.Enabled);

                // 添加：占用空出的站 2
                Click(h, "add_button_Click");
                var add = Page<DC70MR.add_page>(h);
                // Combo index 0 gives form_class 1 and index 19 gives address 20, as asserted
                // below.
                Find<ComboBox>(add, "comboBox1").SelectedIndex = 0;
                Find<ComboBox>(add, "comboBox2").SelectedIndex = 19;
                Find<TextBox>(add, "textBox1").Text = "Pump";
                Find<TextBox>(add, "textBox2").Text = "pw";
                Find<Button>(add, "button1").PerformClick();
                Assert.Equal(15, variable.index);
                // The new station takes the freed slot 2, so serlect is 2 and index is back to 15.
                Assert.Equal(2, variable.serlect);
                Assert.Equal(1, homepage.store[2].form_class);
                Assert.Equal(20, homepage.store[2].addr_com);
                Assert.Equal("Pump", homepage.store[2].station_name);
                Assert.Equal("pw", homepage.store[2].password);
                Assert.Equal("Pump", variable.childA[2].label3.Text);
                Assert.True(h.groupBox1.Enabled);

                // 修改站 2：型号换成 DC72MR，窗口随之换成 load_pageB
                Click(h, "change_button_Click");
                var chg = Page<DC70MR.change_page>(h);
                Assert.Equal(19, chg.comboBox2.SelectedIndex);
                Assert.Equal("Pump", chg.textBox1.Text);
                // Changing the model to index 1 disposes station 2's childA window and shows it in
                // a childB window, while its address stays 20.
                chg.comboBox1.SelectedIndex = 1;
                chg.textBox1.Text = "Fan";
                Find<Button>(chg, "button1").PerformClick();
                Assert.Equal(2, homepage.store[2].form_class);
                Assert.Equal("Fan", homepage.store[2].station_name);
                Assert.Equal(20, homepage.store[2].addr_com);
                Assert.True(variable.childA[2].IsDisposed);
                Assert.Equal("DC72MR", variable.childB[2].label1.Text);
                Assert.Equal("Fan", variable.childB[2].label3.Text);
                Assert.Equal(15, variable.index);
                Assert.True(h.groupBox1.Enabled);
            }
        }
    }
}
