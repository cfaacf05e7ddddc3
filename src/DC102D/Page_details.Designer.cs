namespace DC102D
{
    partial class page_details
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList_volt = new System.Windows.Forms.ImageList(this.components);
            this.imageList_meter = new System.Windows.Forms.ImageList(this.components);
            this.imageList_main = new System.Windows.Forms.ImageList(this.components);
            this.imageList_fadian = new System.Windows.Forms.ImageList(this.components);
            this.imageList_input = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList_led = new System.Windows.Forms.ImageList(this.components);
            this.label127 = new System.Windows.Forms.Label();
            this.label128 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.label129 = new System.Windows.Forms.Label();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.label130 = new System.Windows.Forms.Label();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.label131 = new System.Windows.Forms.Label();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.label132 = new System.Windows.Forms.Label();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.label133 = new System.Windows.Forms.Label();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.label137 = new System.Windows.Forms.Label();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.label138 = new System.Windows.Forms.Label();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.label139 = new System.Windows.Forms.Label();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.label140 = new System.Windows.Forms.Label();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.label141 = new System.Windows.Forms.Label();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.label136 = new System.Windows.Forms.Label();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label43 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label44 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label78 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label77 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label76 = new System.Windows.Forms.Label();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label79 = new System.Windows.Forms.Label();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.label80 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.label81 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.label82 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.label83 = new System.Windows.Forms.Label();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.label84 = new System.Windows.Forms.Label();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.label85 = new System.Windows.Forms.Label();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.label86 = new System.Windows.Forms.Label();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.label87 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label88 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label89 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label90 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label91 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label92 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label93 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label151 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.timer_data = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // imageList_volt
            // 
            this.imageList_volt.ImageSize = new System.Drawing.Size(175, 120);
            this.imageList_volt.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120), new System.Drawing.Bitmap(175, 120) });
            // 
            // imageList_meter
            // 
            this.imageList_meter.ImageSize = new System.Drawing.Size(200, 130);
            this.imageList_meter.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(200, 130), new System.Drawing.Bitmap(200, 130) });
            // 
            // imageList_main
            // 
            this.imageList_main.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList_main.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(64, 64), new System.Drawing.Bitmap(64, 64), new System.Drawing.Bitmap(64, 64) });
            // 
            // imageList_fadian
            // 
            this.imageList_fadian.ImageSize = new System.Drawing.Size(64, 64);
            this.imageList_fadian.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(64, 64), new System.Drawing.Bitmap(64, 64), new System.Drawing.Bitmap(64, 64), new System.Drawing.Bitmap(64, 64) });
            // 
            // imageList_input
            // 
            this.imageList_input.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList_input.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24) });
            // 
            // imageList1
            // 
            this.imageList1.ImageSize = new System.Drawing.Size(48, 48);
            this.imageList1.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(48, 48), new System.Drawing.Bitmap(48, 48), new System.Drawing.Bitmap(48, 48) });
            // 
            // imageList_led
            // 
            this.imageList_led.ImageSize = new System.Drawing.Size(24, 24);
            this.imageList_led.Images.AddRange(new System.Drawing.Image[] { new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24), new System.Drawing.Bitmap(24, 24) });
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(12, 9);
            this.label127.Name = "label127";
            this.label127.Text = "";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(110, 9);
            this.label128.Name = "label128";
            this.label128.Text = "";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(220, 9);
            this.label153.Name = "label153";
            this.label153.Text = "";
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(12, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(968, 520);
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 130);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(10, 20);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(64, 64);
            this.pictureBox2.Image = this.imageList_main.Images[0];
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(80, 20);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.Image = this.imageList_led.Images[0];
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(120, 20);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(48, 48);
            this.pictureBox6.Image = this.imageList1.Images[0];
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(180, 20);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(48, 48);
            this.pictureBox7.Image = this.imageList1.Images[0];
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 100);
            this.label1.Name = "label1";
            this.label1.Text = "- - -";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(110, 100);
            this.label2.Name = "label2";
            this.label2.Text = "- - -";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 100);
            this.label3.Name = "label3";
            this.label3.Text = "- - -";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(310, 100);
            this.label4.Name = "label4";
            this.label4.Text = "- - -";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 142);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(460, 160);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(10, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(64, 64);
            this.pictureBox3.Image = this.imageList_fadian.Images[0];
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(80, 20);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(24, 24);
            this.pictureBox5.Image = this.imageList_led.Images[0];
            // 
            // pictureBox25
            // 
            this.pictureBox25.Location = new System.Drawing.Point(120, 20);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(48, 48);
            this.pictureBox25.Image = this.imageList1.Images[0];
            // 
            // pictureBox26
            // 
            this.pictureBox26.Location = new System.Drawing.Point(180, 20);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(48, 48);
            this.pictureBox26.Image = this.imageList1.Images[0];
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 100);
            this.label5.Name = "label5";
            this.label5.Text = "- - -";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(110, 100);
            this.label6.Name = "label6";
            this.label6.Text = "- - -";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 100);
            this.label7.Name = "label7";
            this.label7.Text = "- - -";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 100);
            this.label8.Name = "label8";
            this.label8.Text = "- - -";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 130);
            this.label9.Name = "label9";
            this.label9.Text = "- - -";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(150, 130);
            this.label10.Name = "label10";
            this.label10.Text = "- - -";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 130);
            this.label11.Name = "label11";
            this.label11.Text = "- - -";
            // 
            // pictureBox27
            // 
            this.pictureBox27.Location = new System.Drawing.Point(480, 6);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(300, 240);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(610, 250);
            this.label129.Name = "label129";
            this.label129.Text = "- - -";
            // 
            // pictureBox28
            // 
            this.pictureBox28.Location = new System.Drawing.Point(6, 320);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(200, 130);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(80, 455);
            this.label130.Name = "label130";
            this.label130.Text = "- - -";
            // 
            // pictureBox29
            // 
            this.pictureBox29.Location = new System.Drawing.Point(216, 320);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(200, 130);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(290, 455);
            this.label131.Name = "label131";
            this.label131.Text = "- - -";
            // 
            // pictureBox30
            // 
            this.pictureBox30.Location = new System.Drawing.Point(426, 320);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(200, 130);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(500, 455);
            this.label132.Name = "label132";
            this.label132.Text = "- - -";
            // 
            // pictureBox31
            // 
            this.pictureBox31.Location = new System.Drawing.Point(636, 320);
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox31.Size = new System.Drawing.Size(200, 130);
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(710, 455);
            this.label133.Name = "label133";
            this.label133.Text = "- - -";
            // 
            // pictureBox36
            // 
            this.pictureBox36.Location = new System.Drawing.Point(6, 6);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(300, 240);
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(136, 250);
            this.label137.Name = "label137";
            this.label137.Text = "- - -";
            // 
            // pictureBox37
            // 
            this.pictureBox37.Location = new System.Drawing.Point(320, 6);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(175, 120);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(380, 130);
            this.label138.Name = "label138";
            this.label138.Text = "- - -";
            // 
            // pictureBox38
            // 
            this.pictureBox38.Location = new System.Drawing.Point(500, 6);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(175, 120);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(560, 130);
            this.label139.Name = "label139";
            this.label139.Text = "- - -";
            // 
            // pictureBox39
            // 
            this.pictureBox39.Location = new System.Drawing.Point(320, 160);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(175, 120);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(380, 284);
            this.label140.Name = "label140";
            this.label140.Text = "- - -";
            // 
            // pictureBox40
            // 
            this.pictureBox40.Location = new System.Drawing.Point(500, 160);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(175, 120);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(560, 284);
            this.label141.Name = "label141";
            this.label141.Text = "- - -";
            // 
            // pictureBox35
            // 
            this.pictureBox35.Location = new System.Drawing.Point(6, 320);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(200, 130);
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(80, 455);
            this.label136.Name = "label136";
            this.label136.Text = "- - -";
            // 
            // pictureBox34
            // 
            this.pictureBox34.Location = new System.Drawing.Point(216, 320);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(200, 130);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(290, 455);
            this.label21.Name = "label21";
            this.label21.Text = "- - -";
            // 
            // pictureBox33
            // 
            this.pictureBox33.Location = new System.Drawing.Point(426, 320);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(200, 130);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(500, 455);
            this.label20.Name = "label20";
            this.label20.Text = "- - -";
            // 
            // pictureBox32
            // 
            this.pictureBox32.Location = new System.Drawing.Point(636, 320);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(200, 130);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(710, 455);
            this.label19.Name = "label19";
            this.label19.Text = "- - -";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(6, 6);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(175, 120);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(66, 130);
            this.label43.Name = "label43";
            this.label43.Text = "- - -";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(186, 6);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(175, 120);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(246, 130);
            this.label44.Name = "label44";
            this.label44.Text = "- - -";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(366, 6);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(175, 120);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(426, 130);
            this.label45.Name = "label45";
            this.label45.Text = "- - -";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(546, 6);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(175, 120);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(606, 130);
            this.label46.Name = "label46";
            this.label46.Text = "- - -";
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(6, 160);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(175, 120);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(66, 284);
            this.label78.Name = "label78";
            this.label78.Text = "- - -";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(186, 160);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(175, 120);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(246, 284);
            this.label77.Name = "label77";
            this.label77.Text = "- - -";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(366, 160);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(175, 120);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(426, 284);
            this.label76.Name = "label76";
            this.label76.Text = "- - -";
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(546, 160);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(175, 120);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(606, 284);
            this.label75.Name = "label75";
            this.label75.Text = "- - -";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(6, 330);
            this.label94.Name = "label94";
            this.label94.Text = "";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(160, 330);
            this.label66.Name = "label66";
            this.label66.Text = "- - -";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(250, 330);
            this.label65.Name = "label65";
            this.label65.Text = "- - -";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(340, 330);
            this.label64.Name = "label64";
            this.label64.Text = "- - -";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(6, 360);
            this.label95.Name = "label95";
            this.label95.Text = "";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(160, 360);
            this.label63.Name = "label63";
            this.label63.Text = "- - -";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(250, 360);
            this.label62.Name = "label62";
            this.label62.Text = "- - -";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(340, 360);
            this.label61.Name = "label61";
            this.label61.Text = "- - -";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 390);
            this.label96.Name = "label96";
            this.label96.Text = "";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(160, 390);
            this.label55.Name = "label55";
            this.label55.Text = "- - -";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(250, 390);
            this.label56.Name = "label56";
            this.label56.Text = "- - -";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(340, 390);
            this.label57.Name = "label57";
            this.label57.Text = "- - -";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(6, 420);
            this.label97.Name = "label97";
            this.label97.Text = "";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(160, 420);
            this.label58.Name = "label58";
            this.label58.Text = "- - -";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(250, 420);
            this.label59.Name = "label59";
            this.label59.Text = "- - -";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(340, 420);
            this.label60.Name = "label60";
            this.label60.Text = "- - -";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(560, 300);
            this.label98.Name = "label98";
            this.label98.Text = "A";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(650, 300);
            this.label99.Name = "label99";
            this.label99.Text = "kVA";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(740, 300);
            this.label100.Name = "label100";
            this.label100.Text = "kW";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(830, 300);
            this.label101.Name = "label101";
            this.label101.Text = "kVAr";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(500, 330);
            this.label102.Name = "label102";
            this.label102.Text = "L1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(560, 330);
            this.label23.Name = "label23";
            this.label23.Text = "- - -";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(650, 330);
            this.label24.Name = "label24";
            this.label24.Text = "- - -";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(740, 330);
            this.label25.Name = "label25";
            this.label25.Text = "- - -";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(830, 330);
            this.label26.Name = "label26";
            this.label26.Text = "- - -";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(500, 360);
            this.label103.Name = "label103";
            this.label103.Text = "L2";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(560, 360);
            this.label27.Name = "label27";
            this.label27.Text = "- - -";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(650, 360);
            this.label28.Name = "label28";
            this.label28.Text = "- - -";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(740, 360);
            this.label29.Name = "label29";
            this.label29.Text = "- - -";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(830, 360);
            this.label30.Name = "label30";
            this.label30.Text = "- - -";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(500, 390);
            this.label104.Name = "label104";
            this.label104.Text = "L3";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(560, 390);
            this.label31.Name = "label31";
            this.label31.Text = "- - -";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(650, 390);
            this.label32.Name = "label32";
            this.label32.Text = "- - -";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(740, 390);
            this.label33.Name = "label33";
            this.label33.Text = "- - -";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(830, 390);
            this.label34.Name = "label34";
            this.label34.Text = "- - -";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(500, 420);
            this.label105.Name = "label105";
            this.label105.Text = "Σ";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(560, 420);
            this.label35.Name = "label35";
            this.label35.Text = "- - -";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(650, 420);
            this.label36.Name = "label36";
            this.label36.Text = "- - -";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(740, 420);
            this.label37.Name = "label37";
            this.label37.Text = "- - -";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(830, 420);
            this.label38.Name = "label38";
            this.label38.Text = "- - -";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 400);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(15, 25);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(24, 24);
            this.pictureBox16.Image = this.imageList_input.Images[3];
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(50, 30);
            this.label79.Name = "label79";
            this.label79.Text = "X1.1";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(15, 65);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(24, 24);
            this.pictureBox17.Image = this.imageList_input.Images[1];
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(50, 70);
            this.label80.Name = "label80";
            this.label80.Text = "X1.2";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(15, 105);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(24, 24);
            this.pictureBox18.Image = this.imageList_input.Images[1];
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(50, 110);
            this.label81.Name = "label81";
            this.label81.Text = "X1.3";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(15, 145);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(24, 24);
            this.pictureBox19.Image = this.imageList_input.Images[1];
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(50, 150);
            this.label82.Name = "label82";
            this.label82.Text = "X1.4";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(15, 185);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(24, 24);
            this.pictureBox20.Image = this.imageList_input.Images[1];
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(50, 190);
            this.label83.Name = "label83";
            this.label83.Text = "X1.5";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(15, 225);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(24, 24);
            this.pictureBox21.Image = this.imageList_input.Images[1];
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(50, 230);
            this.label84.Name = "label84";
            this.label84.Text = "X1.6";
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(15, 265);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(24, 24);
            this.pictureBox22.Image = this.imageList_input.Images[1];
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(50, 270);
            this.label85.Name = "label85";
            this.label85.Text = "X1.7";
            // 
            // pictureBox41
            // 
            this.pictureBox41.Location = new System.Drawing.Point(15, 305);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(24, 24);
            this.pictureBox41.Image = this.imageList_input.Images[1];
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(50, 310);
            this.label86.Name = "label86";
            this.label86.Text = "X1.8";
            // 
            // pictureBox42
            // 
            this.pictureBox42.Location = new System.Drawing.Point(15, 345);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(24, 24);
            this.pictureBox42.Image = this.imageList_input.Images[1];
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(50, 350);
            this.label87.Name = "label87";
            this.label87.Text = "X1.9";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(320, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 280);
            // 
            // panel12
            // 
            this.panel12.Location = new System.Drawing.Point(15, 25);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(24, 24);
            this.panel12.BackColor = System.Drawing.Color.Gray;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(50, 30);
            this.label88.Name = "label88";
            this.label88.Text = "Y1.1";
            // 
            // panel13
            // 
            this.panel13.Location = new System.Drawing.Point(15, 65);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(24, 24);
            this.panel13.BackColor = System.Drawing.Color.Gray;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(50, 70);
            this.label89.Name = "label89";
            this.label89.Text = "Y1.2";
            // 
            // panel14
            // 
            this.panel14.Location = new System.Drawing.Point(15, 105);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(24, 24);
            this.panel14.BackColor = System.Drawing.Color.Gray;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(50, 110);
            this.label90.Name = "label90";
            this.label90.Text = "Y1.3";
            // 
            // panel15
            // 
            this.panel15.Location = new System.Drawing.Point(15, 145);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(24, 24);
            this.panel15.BackColor = System.Drawing.Color.Gray;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(50, 150);
            this.label91.Name = "label91";
            this.label91.Text = "Y1.4";
            // 
            // panel16
            // 
            this.panel16.Location = new System.Drawing.Point(15, 185);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(24, 24);
            this.panel16.BackColor = System.Drawing.Color.Gray;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(50, 190);
            this.label92.Name = "label92";
            this.label92.Text = "Y1.5";
            // 
            // panel17
            // 
            this.panel17.Location = new System.Drawing.Point(15, 225);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(24, 24);
            this.panel17.BackColor = System.Drawing.Color.Gray;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(50, 230);
            this.label93.Name = "label93";
            this.label93.Text = "Y1.6";
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(6, 10);
            this.label143.Name = "label143";
            this.label143.Text = "";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(220, 10);
            this.label124.Name = "label124";
            this.label124.Text = "- - -";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(6, 40);
            this.label144.Name = "label144";
            this.label144.Text = "";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(220, 40);
            this.label111.Name = "label111";
            this.label111.Text = "- - -";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(6, 70);
            this.label145.Name = "label145";
            this.label145.Text = "";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(220, 70);
            this.label112.Name = "label112";
            this.label112.Text = "- - -";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(6, 100);
            this.label146.Name = "label146";
            this.label146.Text = "";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(220, 100);
            this.label113.Name = "label113";
            this.label113.Text = "- - -";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(6, 130);
            this.label147.Name = "label147";
            this.label147.Text = "";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(220, 130);
            this.label115.Name = "label115";
            this.label115.Text = "- - -";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(6, 160);
            this.label148.Name = "label148";
            this.label148.Text = "";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(220, 160);
            this.label116.Name = "label116";
            this.label116.Text = "- - -";
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(6, 190);
            this.label149.Name = "label149";
            this.label149.Text = "";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(220, 190);
            this.label117.Name = "label117";
            this.label117.Text = "- - -";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(6, 220);
            this.label150.Name = "label150";
            this.label150.Text = "";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(220, 220);
            this.label123.Name = "label123";
            this.label123.Text = "- - -";
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(6, 250);
            this.label151.Name = "label151";
            this.label151.Text = "";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(220, 250);
            this.label142.Name = "label142";
            this.label142.Text = "- - -";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(6, 280);
            this.label152.Name = "label152";
            this.label152.Text = "";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(220, 280);
            this.label118.Name = "label118";
            this.label118.Text = "- - -";
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(6, 320);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(24, 24);
            this.pictureBox23.Image = this.imageList_led.Images[0];
            // 
            // pictureBox24
            // 
            this.pictureBox24.Location = new System.Drawing.Point(40, 320);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(24, 24);
            this.pictureBox24.Image = this.imageList_led.Images[0];
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(140, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 23);
            this.progressBar1.Maximum = 15;
            this.progressBar1.Visible = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.Location = new System.Drawing.Point(6, 40);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(948, 440);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.ColumnCount = 33;
            // 
            // timer_data
            // 
            this.timer_data.Enabled = true;
            this.timer_data.Interval = 500;
            this.timer_data.Tick += new System.EventHandler(this.timer_data_Tick);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.pictureBox27);
            this.tabPage1.Controls.Add(this.label129);
            this.tabPage1.Controls.Add(this.pictureBox28);
            this.tabPage1.Controls.Add(this.label130);
            this.tabPage1.Controls.Add(this.pictureBox29);
            this.tabPage1.Controls.Add(this.label131);
            this.tabPage1.Controls.Add(this.pictureBox30);
            this.tabPage1.Controls.Add(this.label132);
            this.tabPage1.Controls.Add(this.pictureBox31);
            this.tabPage1.Controls.Add(this.label133);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.pictureBox6);
            this.groupBox1.Controls.Add(this.pictureBox7);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.pictureBox5);
            this.groupBox2.Controls.Add(this.pictureBox25);
            this.groupBox2.Controls.Add(this.pictureBox26);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.pictureBox36);
            this.tabPage2.Controls.Add(this.label137);
            this.tabPage2.Controls.Add(this.pictureBox37);
            this.tabPage2.Controls.Add(this.label138);
            this.tabPage2.Controls.Add(this.pictureBox38);
            this.tabPage2.Controls.Add(this.label139);
            this.tabPage2.Controls.Add(this.pictureBox39);
            this.tabPage2.Controls.Add(this.label140);
            this.tabPage2.Controls.Add(this.pictureBox40);
            this.tabPage2.Controls.Add(this.label141);
            this.tabPage2.Controls.Add(this.pictureBox35);
            this.tabPage2.Controls.Add(this.label136);
            this.tabPage2.Controls.Add(this.pictureBox34);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.pictureBox33);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.pictureBox32);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.pictureBox8);
            this.tabPage3.Controls.Add(this.label43);
            this.tabPage3.Controls.Add(this.pictureBox9);
            this.tabPage3.Controls.Add(this.label44);
            this.tabPage3.Controls.Add(this.pictureBox10);
            this.tabPage3.Controls.Add(this.label45);
            this.tabPage3.Controls.Add(this.pictureBox11);
            this.tabPage3.Controls.Add(this.label46);
            this.tabPage3.Controls.Add(this.pictureBox15);
            this.tabPage3.Controls.Add(this.label78);
            this.tabPage3.Controls.Add(this.pictureBox14);
            this.tabPage3.Controls.Add(this.label77);
            this.tabPage3.Controls.Add(this.pictureBox13);
            this.tabPage3.Controls.Add(this.label76);
            this.tabPage3.Controls.Add(this.pictureBox12);
            this.tabPage3.Controls.Add(this.label75);
            this.tabPage3.Controls.Add(this.label94);
            this.tabPage3.Controls.Add(this.label66);
            this.tabPage3.Controls.Add(this.label65);
            this.tabPage3.Controls.Add(this.label64);
            this.tabPage3.Controls.Add(this.label95);
            this.tabPage3.Controls.Add(this.label63);
            this.tabPage3.Controls.Add(this.label62);
            this.tabPage3.Controls.Add(this.label61);
            this.tabPage3.Controls.Add(this.label96);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.label57);
            this.tabPage3.Controls.Add(this.label97);
            this.tabPage3.Controls.Add(this.label58);
            this.tabPage3.Controls.Add(this.label59);
            this.tabPage3.Controls.Add(this.label60);
            this.tabPage3.Controls.Add(this.label98);
            this.tabPage3.Controls.Add(this.label99);
            this.tabPage3.Controls.Add(this.label100);
            this.tabPage3.Controls.Add(this.label101);
            this.tabPage3.Controls.Add(this.label102);
            this.tabPage3.Controls.Add(this.label23);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label103);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Controls.Add(this.label104);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.label33);
            this.tabPage3.Controls.Add(this.label34);
            this.tabPage3.Controls.Add(this.label105);
            this.tabPage3.Controls.Add(this.label35);
            this.tabPage3.Controls.Add(this.label36);
            this.tabPage3.Controls.Add(this.label37);
            this.tabPage3.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.pictureBox16);
            this.groupBox3.Controls.Add(this.label79);
            this.groupBox3.Controls.Add(this.pictureBox17);
            this.groupBox3.Controls.Add(this.label80);
            this.groupBox3.Controls.Add(this.pictureBox18);
            this.groupBox3.Controls.Add(this.label81);
            this.groupBox3.Controls.Add(this.pictureBox19);
            this.groupBox3.Controls.Add(this.label82);
            this.groupBox3.Controls.Add(this.pictureBox20);
            this.groupBox3.Controls.Add(this.label83);
            this.groupBox3.Controls.Add(this.pictureBox21);
            this.groupBox3.Controls.Add(this.label84);
            this.groupBox3.Controls.Add(this.pictureBox22);
            this.groupBox3.Controls.Add(this.label85);
            this.groupBox3.Controls.Add(this.pictureBox41);
            this.groupBox3.Controls.Add(this.label86);
            this.groupBox3.Controls.Add(this.pictureBox42);
            this.groupBox3.Controls.Add(this.label87);
            this.groupBox4.Controls.Add(this.panel12);
            this.groupBox4.Controls.Add(this.label88);
            this.groupBox4.Controls.Add(this.panel13);
            this.groupBox4.Controls.Add(this.label89);
            this.groupBox4.Controls.Add(this.panel14);
            this.groupBox4.Controls.Add(this.label90);
            this.groupBox4.Controls.Add(this.panel15);
            this.groupBox4.Controls.Add(this.label91);
            this.groupBox4.Controls.Add(this.panel16);
            this.groupBox4.Controls.Add(this.label92);
            this.groupBox4.Controls.Add(this.panel17);
            this.groupBox4.Controls.Add(this.label93);
            this.tabPage5.Controls.Add(this.label143);
            this.tabPage5.Controls.Add(this.label124);
            this.tabPage5.Controls.Add(this.label144);
            this.tabPage5.Controls.Add(this.label111);
            this.tabPage5.Controls.Add(this.label145);
            this.tabPage5.Controls.Add(this.label112);
            this.tabPage5.Controls.Add(this.label146);
            this.tabPage5.Controls.Add(this.label113);
            this.tabPage5.Controls.Add(this.label147);
            this.tabPage5.Controls.Add(this.label115);
            this.tabPage5.Controls.Add(this.label148);
            this.tabPage5.Controls.Add(this.label116);
            this.tabPage5.Controls.Add(this.label149);
            this.tabPage5.Controls.Add(this.label117);
            this.tabPage5.Controls.Add(this.label150);
            this.tabPage5.Controls.Add(this.label123);
            this.tabPage5.Controls.Add(this.label151);
            this.tabPage5.Controls.Add(this.label142);
            this.tabPage5.Controls.Add(this.label152);
            this.tabPage5.Controls.Add(this.label118);
            this.tabPage5.Controls.Add(this.pictureBox23);
            this.tabPage5.Controls.Add(this.pictureBox24);
            this.tabPage6.Controls.Add(this.button1);
            this.tabPage6.Controls.Add(this.progressBar1);
            this.tabPage6.Controls.Add(this.dataGridView2);
            // 
            // page_details
            // 
            this.ClientSize = new System.Drawing.Size(992, 564);
            this.Controls.Add(this.label127);
            this.Controls.Add(this.label128);
            this.Controls.Add(this.label153);
            this.Controls.Add(this.tabControl1);
            this.Name = "page_details";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList imageList_volt;
        private System.Windows.Forms.ImageList imageList_meter;
        private System.Windows.Forms.ImageList imageList_main;
        private System.Windows.Forms.ImageList imageList_fadian;
        private System.Windows.Forms.ImageList imageList_input;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList_led;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.PictureBox pictureBox29;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.PictureBox pictureBox31;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label144;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Timer timer_data;
    }
}
