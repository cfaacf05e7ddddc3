/*
 * Login window shown in front of the main homepage form. The user picks engineer or operator and
 * types a password, which is checked against homepage's static passwords and turned into
 * homepage.admin_en. On success, the shared static SerialPort is opened on the chosen port, or
 * homepage.open_usb is called. The main group box is then shown and this form closes. The port
 * list is refilled on every activation and by the refresh button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
namespace ATS330
{
    public class login : Form
    {
        /// <summary>
        /// Holds the main form, whose timers, para fields and group box are set after login.
        /// Through the same name, PWA, PWB, PWC and GetString resolve to homepage's static members.
        /// </summary>
        homepage homepage;
        private PictureBox pictureBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox comboBox1;
        private TextBox textBox1;
        private ComboBox comboBox2;
        private Button com;
        private Button button1;
        private Button button2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button3;
        private ImageList imageList1;
        private IContainer components = null;

        public login(homepage homepage)
        {
            InitializeComponent();
            this.homepage = homepage;
            // The designer leaves both radio buttons hidden with radioButton2 checked. Checking
            // radioButton1 here unchecks it and runs radioButton1_CheckedChanged, which shows the
            // port controls; the flags make UART the mode com_Click uses.
            Uart_choose = true;
            Usb_choose = false;
            label3.Visible = true;
            comboBox2.Visible = true;
            button3.Visible = true; //uart刷新按键
            radioButton1.Checked = true;
            radioButton2.Checked = false;
        }


        /// <summary>
        /// The port and its settings are static, so they outlive this form. The string settings are
        /// parsed only when com_Click opens the port.
        /// </summary>
        public static SerialPort sp = new SerialPort();		             //定义串口对象 
        public static string strProtName = "";		                     //串口名
        public static string strBaudRate = "19200";
        public static string strDataBits = "8";
        public static string strStopBits = "1";
        /// <summary>
        /// These mode flags are read by com_Click. The radio handlers below change control
        /// visibility, not these flags.
        /// </summary>
        public static bool Uart_choose;
        public static bool Usb_choose;
        public static bool Network_choose;
        public static bool Uart_Open;
        public static bool USB_Open;
        public static bool Network_Open;

        private void login_Activated(object sender, EventArgs e)
        {
			// This runs on every activation. New port names are appended without removing vanished
			// ones, and the first entry is selected only while nothing is selected, so the user's
			// choice survives refocusing.
			string[] strPortNames = SerialPort.GetPortNames();
            foreach (string strName in strPortNames)
            {
                if (!comboBox2.Items.Contains(strName))
                {
                    comboBox2.Items.Add(strName);
                }
                if (comboBox2.SelectedIndex < 0) comboBox2.SelectedIndex = 0;   //保留用户已选的串口
            }
        }
        private void login_Load(object sender, EventArgs e)
        {
            Text = homepage.GetString("Login");
            label1.Text = homepage.GetString("Username");
            label2.Text = homepage.GetString("Password");
            label3.Text = homepage.GetString("Comchoose");
            radioButton1.Text = homepage.GetString("UART");
            radioButton2.Text = homepage.GetString("USB");
            button3.Text = homepage.GetString("Refresh");
            comboBox1.Items.Clear();
            comboBox1.Items.Add(homepage.GetString("Engineer"));
            comboBox1.Items.Add(homepage.GetString("Operator"));
            comboBox1.SelectedIndex = 0;

            // imageList1 holds three images per language in the order OK, exit, change password:
            // indices 0-2 for zh-CN, 3-5 for en-US and 6-8 for zh-Hant. Any other lang keeps the
            // designer image on all three buttons.
            if(homepage.lang.Equals("zh-CN"))
            {
                com.BackgroundImage = imageList1.Images[0];
                button1.BackgroundImage = imageList1.Images[1];
                button2.BackgroundImage = imageList1.Images[2];
            }
            else if(homepage.lang.Equals("en-US"))
            {
                com.BackgroundImage = imageList1.Images[3];
                button1.BackgroundImage = imageList1.Images[4];
                button2.BackgroundImage = imageList1.Images[5];
            }
            else if(homepage.lang.Equals("zh-Hant"))
            {
                com.BackgroundImage = imageList1.Images[6];
                button1.BackgroundImage = imageList1.Images[7];
                button2.BackgroundImage = imageList1.Images[8];
            }
            comboBox1.SelectedIndex = 0;
        }
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                label3.Visible = true;
                comboBox2.Visible = true;
                button3.Visible = true; //uart刷新按键
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton2.Checked)
            {
                label3.Visible = false;
                comboBox2.Visible = false;
                button3.Visible = false; //uart刷新按键
            }
        }

        //登录，确认
        private void com_Click(object sender, EventArgs e)
        {
            // An operator must match PWB and gets admin_en 0. An engineer gets 1 for PWA or 2 for
            // PWC, with PWA tested first. A wrong password returns before the port is touched.
            if(comboBox1.SelectedIndex==1)
            {
                if(textBox1.Text==(homepage.PWB))
                {
                    homepage.admin_en = 0;
                }
                else
                {
                    MessageBox.Show(homepage.GetString("PasswordError"));
                    return;
                }
            }
            else if(comboBox1.SelectedIndex==0)
            {
                if(textBox1.Text==(homepage.PWA))
                {
                    homepage.admin_en = 1;
                }
                else if(textBox1.Text==(homepage.PWC))
                {
                    homepage.admin_en = 2;
                }
                else
                {
                    MessageBox.Show(homepage.GetString("PasswordError"));
                    return;
                }
            }
            

            if (Uart_choose)
            {
                // The port is closed first because SerialPort rejects a new PortName while it is
                // open.
                if (sp.IsOpen) sp.Close();                                //如果检测到串口打开，关闭串口
                strProtName = comboBox2.Text;
                // An empty name, as when no ports were found, skips opening, yet the login still
                // completes below.
                if (strProtName != "")		                              //打开串口
                {
                    sp.PortName = strProtName;//选择的标号，打开此串口
                    sp.BaudRate = int.Parse(strBaudRate);
                    sp.DataBits = int.Parse(strDataBits);
                    // The parsed value 1 casts to StopBits.One, so the defaults give 19200 baud, 8
                    // data bits, no parity and one stop bit.
                    sp.StopBits = (StopBits)int.Parse(strStopBits);
                    sp.Parity = Parity.None;
                    homepage.para.baud = sp.BaudRate;
                    if (!(sp.IsOpen))
                    {
                        try
                        {
                            sp.Open();
                            // On success, check_uart_timer takes over from check_usb_timer, and
                            // the read state in para is reset.
                            homepage.check_uart_timer.Enabled = true;
                            Uart_Open = true;
                            homepage.check_usb_timer.Enabled = false;
                            homepage.para.error_log = false;
                            homepage.para.addr_com = 16;
                            homepage.para.index = 0;
                            homepage.para.index_cnt = 0;
                            homepage.para.index_num = 0;
                            homepage.para.event_message = 1;
                            homepage.para.flag_rd_data = false;
                            homepage.para.flag_rd_finish = false;
                        }
                        catch (Exception)
                        { //错误，提示
                            // A failure only shows a message; the group box is still shown and the
                            // form still closes.
                            MessageBox.Show(homepage.GetString("UARTfailed"));
                        }
                    }
                }
            }
            else if (Usb_choose)
            {
                homepage.open_usb();
            }
            homepage.groupBox1.Visible = true;
            Close();
        }
        //刷新串口
        private void button3_Click(object sender, EventArgs e)
        {
				string[] strPortNames = SerialPort.GetPortNames();

            // When no ports are found, the current list is kept. Otherwise it is rebuilt and the
            // first port is selected, which drops the previous choice.
            if (strPortNames.Length == 0)
            {
            }
            else
            {
                comboBox2.Items.Clear();
                foreach (string strName in strPortNames)
                {
                    comboBox2.Items.Add(strName);
                }
                comboBox2.SelectedIndex = 0;
            }
        }
        //退出
        private void button1_Click(object sender, EventArgs e)
        {
            // Closes the main form passed to the constructor, not just this window.
            homepage.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // The dialog writes the new password into homepage's static fields, so the next check
            // in com_Click uses it. The using block disposes the dialog after it closes.
            using (changepassword cp = new changepassword())
            if(cp.ShowDialog()==DialogResult.OK)
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the role clears the password, so it must be retyped for the new role.
            textBox1.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(login));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.comboBox2 = new ComboBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.button3 = new Button();
            this.button2 = new Button();
            this.button1 = new Button();
            this.com = new Button();
            this.pictureBox1 = new PictureBox();
            this.imageList1 = new ImageList(this.components);
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.CornflowerBlue;
            this.label1.Location = new Point(12, 77);
            this.label1.Name = "label1";
            this.label1.Size = new Size(130, 23);
            this.label1.TabIndex = 3;
            this.label1.Text = "用户名:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.CornflowerBlue;
            this.label2.Location = new Point(12, 125);
            this.label2.Name = "label2";
            this.label2.Size = new Size(130, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "密码:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.CornflowerBlue;
            this.label3.Location = new Point(12, 177);
            this.label3.Name = "label3";
            this.label3.Size = new Size(130, 23);
            this.label3.TabIndex = 5;
            this.label3.Text = "串口选择:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "工程师",
            "操作员"});
            this.comboBox1.Location = new Point(148, 76);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(121, 27);
            this.comboBox1.TabIndex = 6;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(148, 122);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new Size(121, 29);
            this.textBox1.TabIndex = 7;
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(148, 173);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(121, 27);
            this.comboBox2.TabIndex = 8;
            // 
            // radioButton1
            // 
            this.radioButton1.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton1.ForeColor = Color.White;
            this.radioButton1.Location = new Point(46, 291);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(127, 23);
            this.radioButton1.TabIndex = 12;
            this.radioButton1.Text = "串口通信";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Checked = true;
            this.radioButton2.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.radioButton2.ForeColor = Color.White;
            this.radioButton2.Location = new Point(179, 291);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size(125, 23);
            this.radioButton2.TabIndex = 13;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "USB通信";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
            // 
            // button3
            // 
            this.button3.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new Point(271, 172);
            this.button3.Name = "button3";
            this.button3.Size = new Size(72, 28);
            this.button3.TabIndex = 14;
            this.button3.Text = "刷新";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImage = global::ATS330.Properties.Resources.com_cn;
            this.button2.BackgroundImageLayout = ImageLayout.Center;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Location = new Point(200, 218);
            this.button2.Name = "button2";
            this.button2.Size = new Size(73, 59);
            this.button2.TabIndex = 11;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::ATS330.Properties.Resources.com_cn;
            this.button1.BackgroundImageLayout = ImageLayout.Center;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(123, 218);
            this.button1.Name = "button1";
            this.button1.Size = new Size(73, 59);
            this.button1.TabIndex = 10;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // com
            // 
            this.com.BackgroundImage = global::ATS330.Properties.Resources.com_cn;
            this.com.BackgroundImageLayout = ImageLayout.Center;
            this.com.FlatStyle = FlatStyle.Flat;
            this.com.Location = new Point(46, 218);
            this.com.Name = "com";
            this.com.Size = new Size(73, 59);
            this.com.TabIndex = 9;
            this.com.UseVisualStyleBackColor = true;
            this.com.Click += new EventHandler(this.com_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ATS330.Properties.Resources.DALVEVEL;
            this.pictureBox1.Location = new Point(76, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(183, 33);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "确定_cn.bmp");
            this.imageList1.Images.SetKeyName(1, "退出_cn.bmp");
            this.imageList1.Images.SetKeyName(2, "修改密码_cn.bmp");
            this.imageList1.Images.SetKeyName(3, "确定_en.bmp");
            this.imageList1.Images.SetKeyName(4, "退出_en.bmp");
            this.imageList1.Images.SetKeyName(5, "修改密码_en.bmp");
            this.imageList1.Images.SetKeyName(6, "确定_hant.bmp");
            this.imageList1.Images.SetKeyName(7, "退出_hant.bmp");
            this.imageList1.Images.SetKeyName(8, "修改密码_hant.bmp");
            // 
            // login
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(354, 379);
            this.ControlBox = false;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.com);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "login";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "用户登录";
            this.Activated += new EventHandler(this.login_Activated);
            this.Load += new EventHandler(this.login_Load);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
