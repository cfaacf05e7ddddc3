namespace DC102D
{
    partial class homepage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(homepage));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.exit_button = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.correction_button = new System.Windows.Forms.Button();
            this.config_button = new System.Windows.Forms.Button();
            this.save_button = new System.Windows.Forms.Button();
            this.load_button = new System.Windows.Forms.Button();
            this.change_button = new System.Windows.Forms.Button();
            this.delete_button = new System.Windows.Forms.Button();
            this.add_button = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.com_button = new System.Windows.Forms.Button();
            this.check_usb_timer = new System.Windows.Forms.Timer(this.components);
            this.imageList_cn = new System.Windows.Forms.ImageList(this.components);
            this.imageList_en = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.m_serialPort = new System.IO.Ports.SerialPort(this.components);
            this.check_uart_timer = new System.Windows.Forms.Timer(this.components);
            this.imageList_ft = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox1.Controls.Add(this.exit_button);
            this.groupBox1.Controls.Add(this.button9);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.correction_button);
            this.groupBox1.Controls.Add(this.config_button);
            this.groupBox1.Controls.Add(this.save_button);
            this.groupBox1.Controls.Add(this.load_button);
            this.groupBox1.Controls.Add(this.change_button);
            this.groupBox1.Controls.Add(this.delete_button);
            this.groupBox1.Controls.Add(this.add_button);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.com_button);
            this.groupBox1.Location = new System.Drawing.Point(1, -2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1269, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // exit_button
            // 
            this.exit_button.BackgroundImage = global::DC102D.Properties.Resources.exit_cn;
            this.exit_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exit_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exit_button.Location = new System.Drawing.Point(776, 10);
            this.exit_button.Name = "exit_button";
            this.exit_button.Size = new System.Drawing.Size(73, 57);
            this.exit_button.TabIndex = 11;
            this.exit_button.UseVisualStyleBackColor = true;
            this.exit_button.Click += new System.EventHandler(this.exit_Click);
            // 
            // button9
            // 
            this.button9.BackgroundImage = global::DC102D.Properties.Resources.about_cn;
            this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(699, 10);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(73, 57);
            this.button9.TabIndex = 10;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.BackgroundImage = global::DC102D.Properties.Resources.update_cn;
            this.button8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(622, 10);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(73, 57);
            this.button8.TabIndex = 9;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // correction_button
            // 
            this.correction_button.BackgroundImage = global::DC102D.Properties.Resources.correction_cn;
            this.correction_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.correction_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.correction_button.Location = new System.Drawing.Point(545, 10);
            this.correction_button.Name = "correction_button";
            this.correction_button.Size = new System.Drawing.Size(73, 57);
            this.correction_button.TabIndex = 8;
            this.correction_button.UseVisualStyleBackColor = true;
            this.correction_button.Click += new System.EventHandler(this.correction_button_Click);
            // 
            // config_button
            // 
            this.config_button.BackgroundImage = global::DC102D.Properties.Resources.config_cn;
            this.config_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.config_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.config_button.Location = new System.Drawing.Point(468, 10);
            this.config_button.Name = "config_button";
            this.config_button.Size = new System.Drawing.Size(73, 57);
            this.config_button.TabIndex = 7;
            this.config_button.UseVisualStyleBackColor = true;
            this.config_button.Click += new System.EventHandler(this.config_Click);
            // 
            // save_button
            // 
            this.save_button.BackgroundImage = global::DC102D.Properties.Resources.save_cn;
            this.save_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.save_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.save_button.Location = new System.Drawing.Point(391, 10);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(73, 57);
            this.save_button.TabIndex = 6;
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // load_button
            // 
            this.load_button.BackgroundImage = global::DC102D.Properties.Resources.load_cn;
            this.load_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.load_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.load_button.Location = new System.Drawing.Point(314, 10);
            this.load_button.Name = "load_button";
            this.load_button.Size = new System.Drawing.Size(73, 57);
            this.load_button.TabIndex = 5;
            this.load_button.UseVisualStyleBackColor = true;
            this.load_button.Click += new System.EventHandler(this.load_button_Click);
            // 
            // change_button
            // 
            this.change_button.BackgroundImage = global::DC102D.Properties.Resources.edit_cn;
            this.change_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.change_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.change_button.Location = new System.Drawing.Point(237, 10);
            this.change_button.Name = "change_button";
            this.change_button.Size = new System.Drawing.Size(73, 57);
            this.change_button.TabIndex = 4;
            this.change_button.UseVisualStyleBackColor = true;
            this.change_button.Click += new System.EventHandler(this.change_button_Click);
            // 
            // delete_button
            // 
            this.delete_button.BackgroundImage = global::DC102D.Properties.Resources.delete_cn;
            this.delete_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.delete_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.delete_button.Location = new System.Drawing.Point(160, 10);
            this.delete_button.Name = "delete_button";
            this.delete_button.Size = new System.Drawing.Size(73, 57);
            this.delete_button.TabIndex = 3;
            this.delete_button.UseVisualStyleBackColor = true;
            this.delete_button.Click += new System.EventHandler(this.delete_button_Click);
            // 
            // add_button
            // 
            this.add_button.BackgroundImage = global::DC102D.Properties.Resources.add_cn;
            this.add_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.add_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.add_button.Location = new System.Drawing.Point(83, 10);
            this.add_button.Name = "add_button";
            this.add_button.Size = new System.Drawing.Size(73, 57);
            this.add_button.TabIndex = 2;
            this.add_button.UseVisualStyleBackColor = true;
            this.add_button.Click += new System.EventHandler(this.add_button_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DC102D.Properties.Resources.DALVEVEL;
            this.pictureBox1.Location = new System.Drawing.Point(1080, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 33);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // com_button
            // 
            this.com_button.BackgroundImage = global::DC102D.Properties.Resources.com_cn;
            this.com_button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.com_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_button.Location = new System.Drawing.Point(6, 10);
            this.com_button.Name = "com_button";
            this.com_button.Size = new System.Drawing.Size(73, 57);
            this.com_button.TabIndex = 0;
            this.com_button.UseVisualStyleBackColor = true;
            this.com_button.Click += new System.EventHandler(this.com_Click);
            // 
            // check_usb_timer
            // 
            this.check_usb_timer.Tick += new System.EventHandler(this.check_usb_timer_Tick);
            // 
            // imageList_cn
            // 
            this.imageList_cn.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_cn.ImageStream")));
            this.imageList_cn.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_cn.Images.SetKeyName(0, "about_cn.bmp");
            this.imageList_cn.Images.SetKeyName(1, "add_cn.bmp");
            this.imageList_cn.Images.SetKeyName(2, "com_cn.bmp");
            this.imageList_cn.Images.SetKeyName(3, "config_cn.bmp");
            this.imageList_cn.Images.SetKeyName(4, "correction_cn.bmp");
            this.imageList_cn.Images.SetKeyName(5, "delete_cn.bmp");
            this.imageList_cn.Images.SetKeyName(6, "edit_cn.bmp");
            this.imageList_cn.Images.SetKeyName(7, "exit_cn.bmp");
            this.imageList_cn.Images.SetKeyName(8, "load_cn.bmp");
            this.imageList_cn.Images.SetKeyName(9, "save_cn.bmp");
            this.imageList_cn.Images.SetKeyName(10, "update_cn.bmp");
            // 
            // imageList_en
            // 
            this.imageList_en.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_en.ImageStream")));
            this.imageList_en.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_en.Images.SetKeyName(0, "about_en.bmp");
            this.imageList_en.Images.SetKeyName(1, "add_en.bmp");
            this.imageList_en.Images.SetKeyName(2, "com_en.bmp");
            this.imageList_en.Images.SetKeyName(3, "config_en.bmp");
            this.imageList_en.Images.SetKeyName(4, "correction_en.bmp");
            this.imageList_en.Images.SetKeyName(5, "delete_en.bmp");
            this.imageList_en.Images.SetKeyName(6, "edit_en.bmp");
            this.imageList_en.Images.SetKeyName(7, "exit_en.bmp");
            this.imageList_en.Images.SetKeyName(8, "load_en.bmp");
            this.imageList_en.Images.SetKeyName(9, "save_en.bmp");
            this.imageList_en.Images.SetKeyName(10, "update_en.bmp");
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // m_serialPort
            // 
            this.m_serialPort.BaudRate = 19200;
            this.m_serialPort.ReceivedBytesThreshold = 4;
            this.m_serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.m_serialPort_DataReceived);
            // 
            // check_uart_timer
            // 
            this.check_uart_timer.Tick += new System.EventHandler(this.check_uart_timer_Tick);
            // 
            // imageList_ft
            // 
            this.imageList_ft.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_ft.ImageStream")));
            this.imageList_ft.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_ft.Images.SetKeyName(0, "about_cn.bmp");
            this.imageList_ft.Images.SetKeyName(1, "add_cn.bmp");
            this.imageList_ft.Images.SetKeyName(2, "com_cn.bmp");
            this.imageList_ft.Images.SetKeyName(3, "config_cn.bmp");
            this.imageList_ft.Images.SetKeyName(4, "correction_cn.bmp");
            this.imageList_ft.Images.SetKeyName(5, "delete_cn.bmp");
            this.imageList_ft.Images.SetKeyName(6, "edit_cn.bmp");
            this.imageList_ft.Images.SetKeyName(7, "exit_cn.bmp");
            this.imageList_ft.Images.SetKeyName(8, "load_cn.bmp");
            this.imageList_ft.Images.SetKeyName(9, "save_cn.bmp");
            this.imageList_ft.Images.SetKeyName(10, "update_cn.bmp");
            // 
            // homepage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1273, 687);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "homepage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DC102D";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.homepage_FormClosing);
            this.Load += new System.EventHandler(this.homepage_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button com_button;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button exit_button;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button correction_button;
        private System.Windows.Forms.Button config_button;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button load_button;
        private System.Windows.Forms.Button change_button;
        private System.Windows.Forms.Button delete_button;
        private System.Windows.Forms.Button add_button;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Timer check_usb_timer;
        private System.Windows.Forms.ImageList imageList_cn;
        private System.Windows.Forms.ImageList imageList_en;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        public System.ComponentModel.BackgroundWorker backgroundWorker;
        public System.IO.Ports.SerialPort m_serialPort;
        public System.Windows.Forms.Timer check_uart_timer;
        private System.Windows.Forms.ImageList imageList_ft;

        public static string[] str_formclass = new string[] { "DC102D" };
        public static variable.store_class[] store = new variable.store_class[5];
        public static variable.para_class para = new variable.para_class();
        public static int config_number = 105;
        public static System.Resources.ResourceManager resourceManager = null;
    }
}
