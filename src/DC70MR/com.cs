/*
 * Lets the user pick one of three links (serial port, USB or TCP) and opens it on the homepage's
 * shared port and socket. The choice is kept in login's static Uart_choose, Usb_choose and
 * Network_choose flags, and com_Load reads them back with the saved port, baud rate, IP and port
 * to preset the form. After a serial or network link is started, button1_Click resets the read
 * state in homepage.para. The USB path returns before that reset.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DC70MR
{
    // 通讯设置：选择串口（端口、波特率）、USB 或网口（IP、端口），并按 login 和主界面后台线程的做法打开所选链路
    public partial class com : Form
    {
        private homepage homepage;

        public com(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            FormClosed += delegate { Dispose(); };   // 用 ShowDialog 打开，关上即释放（ShowDialog 不释放窗口）
        }

        private void com_Load(object sender, EventArgs e)
        {
            Text = homepage.GetString("Communication");
            radioButton1.Text = homepage.GetString("UART");
            radioButton2.Text = homepage.GetString("USB");
            radioButton3.Text = homepage.GetString("Network");
            label1.Text = homepage.GetString("Comchoose");
            label2.Text = homepage.GetString("BaudRate");
            label3.Text = homepage.GetString("IPAddress");
            label4.Text = homepage.GetString("NetPort");
            button3.Text = homepage.GetString("Refresh");
            button1.Text = homepage.GetString("OK");
            button2.Text = homepage.GetString("Cancel");
            // The port list is filled first because a DropDownList can only select a name it
            // already holds, so a saved port that is no longer present is not selected.
            button3_Click(sender, e);
            if (login.strProtName != "") comboBox1.Text = login.strProtName;
            comboBox2.Text = login.strBaudRate;
            if (homepage.state.ip != null) textBox1.Text = homepage.state.ip.ToString();
            if (homepage.state.port != 0) textBox2.Text = homepage.state.port.ToString();
            // Checking a button raises CheckedChanged, so the visible fields match the saved link
            // from the start.
            if (login.Usb_choose) radioButton2.Checked = true;
            else if (login.Network_choose) radioButton3.Checked = true;
            else radioButton1.Checked = true;
        }

        // 串口、USB、网口各自显示自己的设置
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // For USB none of these fields show, since neither radioButton1 nor radioButton3 is
            // checked.
            label1.Visible = comboBox1.Visible = button3.Visible = radioButton1.Checked;
            label2.Visible = comboBox2.Visible = radioButton1.Checked;
            label3.Visible = textBox1.Visible = radioButton3.Checked;
            label4.Visible = textBox2.Visible = radioButton3.Checked;
        }

        //刷新串口
        private void button3_Click(object sender, EventArgs e)
        {
            string[] strPortNames = SerialPort.GetPortNames();
            comboBox1.Items.Clear();
            foreach (string strName in strPortNames)
            {
                comboBox1.Items.Add(strName);
            }
            // If no ports are found, the list stays empty and no item is selected.
            if (comboBox1.Items.Count > 0) comboBox1.SelectedIndex = 0;
        }

        //确定：打开所选链路
        private void button1_Click(object sender, EventArgs e)
        {
            IPAddress ip;
            ushort port;
            if (radioButton1.Checked)
            {
                login.Uart_choose = true;
                login.Usb_choose = false;
                login.Network_choose = false;
                // Port settings are applied only while the port is closed, so an open port is
                // closed first and Uart_Open stays false until the new Open succeeds.
                if (homepage.m_serialPort.IsOpen) homepage.m_serialPort.Close();   //如果检测到串口打开，关闭串口
                login.Uart_Open = false;
                login.strProtName = comboBox1.Text;
                login.strBaudRate = comboBox2.Text;
                try
                {
                    homepage.m_serialPort.PortName = login.strProtName;
                    // A bad baud rate, a missing or busy port, or a failing Open throws, and the
                    // catch reports it and leaves the dialog open. strDataBits and strStopBits
                    // come from login unchanged, and the stop bits are a plain enum cast, e.g. "1"
                    // gives StopBits.One.
                    homepage.m_serialPort.BaudRate = int.Parse(login.strBaudRate);
                    homepage.m_serialPort.DataBits = int.Parse(login.strDataBits);
                    homepage.m_serialPort.StopBits = (StopBits)int.Parse(login.strStopBits);
                    homepage.m_serialPort.Parity = Parity.None;
                    homepage.para.baud = homepage.m_serialPort.BaudRate;
                    homepage.m_serialPort.Open();
                    // check_uart_timer is started and check_usb_timer stopped only once Open has
                    // succeeded.
                    homepage.check_uart_timer.Enabled = true;
                    login.Uart_Open = true;
                    homepage.check_usb_timer.Enabled = false;
                }
                catch (Exception)
                { //错误，提示
                    MessageBox.Show(homepage.GetString("UARTfailed"));
                    return;
                }
            }
            else if (radioButton2.Checked)
            {
                login.Uart_choose = false;
                login.Usb_choose = true;
                login.Network_choose = false;
                // Opening the USB link is left to homepage.open_usb, and the dialog closes without
                // resetting para.
                homepage.open_usb();
                Close();
                return;
            }
            else
            {
                // The port must parse as a ushort, 0 to 65535, so "502" passes and "70000" fails.
                // On either failure no flag or socket is touched.
                if (!IPAddress.TryParse(textBox1.Text, out ip) || !ushort.TryParse(textBox2.Text, out port))
                {
                    MessageBox.Show(homepage.GetString("IPError"));
                    return;
                }
                login.Uart_choose = false;
                login.Usb_choose = false;
                login.Network_choose = true;
                homepage.state.ip = ip;
                homepage.state.port = port;
                // 新的 IP 和端口用新的套接字连接，连上后 ConnectCallback 置 Network_Open
                homepage.state.workSocket.Close();
                homepage.state.workSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                login.Network_Open = false;
                homepage.StartClient();
            }
            // 链路打开后与 login 一样从识别块读起
            homepage.para.error_log = false;
            homepage.para.addr_com = 16;
            homepage.para.index = 0;
            homepage.para.index_cnt = 0;
            homepage.para.index_num = 0;
            homepage.para.event_message = 1;
            homepage.para.flag_rd_data = false;
            homepage.para.flag_rd_finish = false;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel closes without changing any link or login flag.
            Close();
        }
    }
}
