namespace DC102D
{
    partial class correct_config
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button16 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button19 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.label135 = new System.Windows.Forms.Label();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.button22 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button12 = new System.Windows.Forms.Button();
            this.label114 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.label115 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.timer_data = new System.Windows.Forms.Timer(this.components);
            this.timer_succse = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = homepage.GetString("Model");
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(homepage.str_formclass);
            this.comboBox1.Location = new System.Drawing.Point(60, 9);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(175, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = homepage.GetString("StationNumber");
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {"1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31", "32"});
            this.comboBox2.Location = new System.Drawing.Point(240, 9);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(60, 21);
            this.comboBox2.TabIndex = 3;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(320, 6);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(110, 28);
            this.button16.TabIndex = 4;
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Text = homepage.GetString("Communication");
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(440, 6);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(110, 28);
            this.button10.TabIndex = 5;
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Text = homepage.GetString("SetClock");
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(560, 6);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(110, 28);
            this.button9.TabIndex = 6;
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Text = homepage.GetString("WriteCommand");
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(1140, 6);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(110, 28);
            this.button11.TabIndex = 7;
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Text = homepage.GetString("Return");
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.textBox13);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.textBox34);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label72);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label83);
            this.groupBox2.Controls.Add(this.label84);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label92);
            this.groupBox2.Controls.Add(this.label93);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label95);
            this.groupBox2.Controls.Add(this.label96);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label98);
            this.groupBox2.Controls.Add(this.label99);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.textBox3);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.textBox4);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.textBox5);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.textBox7);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.textBox8);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.textBox9);
            this.groupBox2.Controls.Add(this.label51);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.textBox10);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.textBox11);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.textBox12);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.label101);
            this.groupBox2.Controls.Add(this.label102);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Location = new System.Drawing.Point(5, 40);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 600);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = homepage.GetString("CoefficientGroup");
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(90, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 20);
            this.label3.TabIndex = 9;
            this.label3.Text = homepage.GetString("Measured");
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(190, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = homepage.GetString("Coefficient");
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(280, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 20);
            this.label5.TabIndex = 11;
            this.label5.Text = homepage.GetString("Reference");
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "U1";
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(90, 46);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(95, 20);
            this.label45.TabIndex = 13;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label45.Text = "--";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(190, 46);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(80, 20);
            this.label41.TabIndex = 14;
            this.label41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label41.Text = "--";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(280, 46);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(80, 21);
            this.textBox13.TabIndex = 15;
            this.textBox13.Text = "0";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 70);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 20);
            this.label7.TabIndex = 16;
            this.label7.Text = "U2";
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(90, 70);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(95, 20);
            this.label58.TabIndex = 17;
            this.label58.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label58.Text = "--";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(190, 70);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(80, 20);
            this.label60.TabIndex = 18;
            this.label60.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label60.Text = "--";
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(280, 70);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(80, 21);
            this.textBox34.TabIndex = 19;
            this.textBox34.Text = "0";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 20);
            this.label8.TabIndex = 20;
            this.label8.Text = "P";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(90, 94);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(95, 20);
            this.label66.TabIndex = 21;
            this.label66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label66.Text = "--";
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(190, 94);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(80, 20);
            this.label67.TabIndex = 22;
            this.label67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label67.Text = "--";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 20);
            this.label9.TabIndex = 23;
            this.label9.Text = "T1";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(90, 118);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(95, 20);
            this.label72.TabIndex = 24;
            this.label72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label72.Text = "--";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(190, 118);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(80, 20);
            this.label73.TabIndex = 25;
            this.label73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label73.Text = "--";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(78, 20);
            this.label10.TabIndex = 26;
            this.label10.Text = "T2";
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(90, 142);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(95, 20);
            this.label83.TabIndex = 27;
            this.label83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label83.Text = "--";
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(190, 142);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(80, 20);
            this.label84.TabIndex = 28;
            this.label84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label84.Text = "--";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 166);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 20);
            this.label11.TabIndex = 29;
            this.label11.Text = "T3";
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(90, 166);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(95, 20);
            this.label92.TabIndex = 30;
            this.label92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label92.Text = "--";
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(190, 166);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(80, 20);
            this.label93.TabIndex = 31;
            this.label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label93.Text = "--";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 190);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 20);
            this.label12.TabIndex = 32;
            this.label12.Text = "T4";
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(90, 190);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(95, 20);
            this.label95.TabIndex = 33;
            this.label95.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label95.Text = "--";
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(190, 190);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(80, 20);
            this.label96.TabIndex = 34;
            this.label96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label96.Text = "--";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 214);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(78, 20);
            this.label31.TabIndex = 35;
            this.label31.Text = "L";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(90, 214);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(95, 20);
            this.label98.TabIndex = 36;
            this.label98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label98.Text = "--";
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(190, 214);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(80, 20);
            this.label99.TabIndex = 37;
            this.label99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label99.Text = "--";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 238);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(78, 20);
            this.label32.TabIndex = 38;
            this.label32.Text = "Ua";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(90, 238);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 20);
            this.label14.TabIndex = 39;
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.Text = "--";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(190, 238);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 20);
            this.label13.TabIndex = 40;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.Text = "--";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(280, 238);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(80, 21);
            this.textBox1.TabIndex = 41;
            this.textBox1.Text = "0";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 262);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(78, 20);
            this.label33.TabIndex = 42;
            this.label33.Text = "Ub";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(90, 262);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 20);
            this.label16.TabIndex = 43;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Text = "--";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(190, 262);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 20);
            this.label15.TabIndex = 44;
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Text = "--";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(280, 262);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(80, 21);
            this.textBox2.TabIndex = 45;
            this.textBox2.Text = "0";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 286);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(78, 20);
            this.label34.TabIndex = 46;
            this.label34.Text = "Uc";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(90, 286);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 20);
            this.label18.TabIndex = 47;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label18.Text = "--";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(190, 286);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 20);
            this.label17.TabIndex = 48;
            this.label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label17.Text = "--";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(280, 286);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(80, 21);
            this.textBox3.TabIndex = 49;
            this.textBox3.Text = "0";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 310);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(78, 20);
            this.label35.TabIndex = 50;
            this.label35.Text = "Ia";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(90, 310);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(95, 20);
            this.label20.TabIndex = 51;
            this.label20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Text = "--";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(190, 310);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 20);
            this.label19.TabIndex = 52;
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label19.Text = "--";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(280, 310);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(80, 21);
            this.textBox4.TabIndex = 53;
            this.textBox4.Text = "0";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 334);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(78, 20);
            this.label36.TabIndex = 54;
            this.label36.Text = "Ib";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(90, 334);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(95, 20);
            this.label22.TabIndex = 55;
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Text = "--";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(190, 334);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 20);
            this.label21.TabIndex = 56;
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Text = "--";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(280, 334);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(80, 21);
            this.textBox5.TabIndex = 57;
            this.textBox5.Text = "0";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 358);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(78, 20);
            this.label37.TabIndex = 58;
            this.label37.Text = "Ic";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(90, 358);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 20);
            this.label24.TabIndex = 59;
            this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label24.Text = "--";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(190, 358);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 20);
            this.label23.TabIndex = 60;
            this.label23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label23.Text = "--";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(280, 358);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(80, 21);
            this.textBox6.TabIndex = 61;
            this.textBox6.Text = "0";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 382);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(78, 20);
            this.label48.TabIndex = 62;
            this.label48.Text = "Pa";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(90, 382);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(95, 20);
            this.label26.TabIndex = 63;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.Text = "--";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(190, 382);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 20);
            this.label25.TabIndex = 64;
            this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.Text = "--";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(280, 382);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(80, 21);
            this.textBox7.TabIndex = 65;
            this.textBox7.Text = "0";
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 406);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 20);
            this.label49.TabIndex = 66;
            this.label49.Text = "Pb";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(90, 406);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(95, 20);
            this.label28.TabIndex = 67;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.Text = "--";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(190, 406);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 20);
            this.label27.TabIndex = 68;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label27.Text = "--";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(280, 406);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(80, 21);
            this.textBox8.TabIndex = 69;
            this.textBox8.Text = "0";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 430);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(78, 20);
            this.label50.TabIndex = 70;
            this.label50.Text = "Pc";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(90, 430);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(95, 20);
            this.label30.TabIndex = 71;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label30.Text = "--";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(190, 430);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(80, 20);
            this.label29.TabIndex = 72;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label29.Text = "--";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(280, 430);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(80, 21);
            this.textBox9.TabIndex = 73;
            this.textBox9.Text = "0";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 454);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(78, 20);
            this.label51.TabIndex = 74;
            this.label51.Text = "Ua2";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(90, 454);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(95, 20);
            this.label42.TabIndex = 75;
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label42.Text = "--";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(190, 454);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(80, 20);
            this.label38.TabIndex = 76;
            this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label38.Text = "--";
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(280, 454);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(80, 21);
            this.textBox10.TabIndex = 77;
            this.textBox10.Text = "0";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(8, 478);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(78, 20);
            this.label52.TabIndex = 78;
            this.label52.Text = "Ub2";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(90, 478);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(95, 20);
            this.label43.TabIndex = 79;
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Text = "--";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(190, 478);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(80, 20);
            this.label39.TabIndex = 80;
            this.label39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label39.Text = "--";
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(280, 478);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(80, 21);
            this.textBox11.TabIndex = 81;
            this.textBox11.Text = "0";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(8, 502);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(78, 20);
            this.label53.TabIndex = 82;
            this.label53.Text = "Uc2";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(90, 502);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(95, 20);
            this.label44.TabIndex = 83;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label44.Text = "--";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(190, 502);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(80, 20);
            this.label40.TabIndex = 84;
            this.label40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label40.Text = "--";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(280, 502);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(80, 21);
            this.textBox12.TabIndex = 85;
            this.textBox12.Text = "0";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(8, 526);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(78, 20);
            this.label54.TabIndex = 86;
            this.label54.Text = "U3";
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(90, 526);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(95, 20);
            this.label101.TabIndex = 87;
            this.label101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label101.Text = "--";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(190, 526);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(80, 20);
            this.label102.TabIndex = 88;
            this.label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label102.Text = "--";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(20, 558);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 28);
            this.button1.TabIndex = 89;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Text = homepage.GetString("Read");
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(155, 558);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 28);
            this.button2.TabIndex = 90;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Text = homepage.GetString("Calibrate");
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(290, 558);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 28);
            this.button3.TabIndex = 91;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Text = homepage.GetString("Default");
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.label56);
            this.groupBox3.Controls.Add(this.label57);
            this.groupBox3.Controls.Add(this.label85);
            this.groupBox3.Controls.Add(this.textBox23);
            this.groupBox3.Controls.Add(this.label59);
            this.groupBox3.Controls.Add(this.label86);
            this.groupBox3.Controls.Add(this.textBox24);
            this.groupBox3.Controls.Add(this.label61);
            this.groupBox3.Controls.Add(this.label87);
            this.groupBox3.Controls.Add(this.textBox25);
            this.groupBox3.Controls.Add(this.label62);
            this.groupBox3.Controls.Add(this.label88);
            this.groupBox3.Controls.Add(this.textBox26);
            this.groupBox3.Controls.Add(this.label63);
            this.groupBox3.Controls.Add(this.label89);
            this.groupBox3.Controls.Add(this.textBox27);
            this.groupBox3.Controls.Add(this.label64);
            this.groupBox3.Controls.Add(this.label90);
            this.groupBox3.Controls.Add(this.textBox28);
            this.groupBox3.Controls.Add(this.label65);
            this.groupBox3.Controls.Add(this.label91);
            this.groupBox3.Controls.Add(this.textBox29);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.textBox30);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.textBox31);
            this.groupBox3.Controls.Add(this.label70);
            this.groupBox3.Controls.Add(this.textBox32);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.textBox33);
            this.groupBox3.Controls.Add(this.button6);
            this.groupBox3.Controls.Add(this.button7);
            this.groupBox3.Controls.Add(this.button8);
            this.groupBox3.Location = new System.Drawing.Point(450, 40);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(330, 350);
            this.groupBox3.TabIndex = 92;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = homepage.GetString("Accumulated");
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(45, 22);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(120, 20);
            this.label55.TabIndex = 93;
            this.label55.Text = homepage.GetString("Value");
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(175, 22);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(120, 20);
            this.label56.TabIndex = 94;
            this.label56.Text = homepage.GetString("Setting");
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 46);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(33, 20);
            this.label57.TabIndex = 95;
            this.label57.Text = "1";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(45, 46);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(120, 20);
            this.label85.TabIndex = 96;
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label85.Text = "--";
            // 
            // textBox23
            // 
            this.textBox23.Location = new System.Drawing.Point(175, 46);
            this.textBox23.Name = "textBox23";
            this.textBox23.Size = new System.Drawing.Size(120, 21);
            this.textBox23.TabIndex = 97;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 70);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(33, 20);
            this.label59.TabIndex = 98;
            this.label59.Text = "2";
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(45, 70);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(120, 20);
            this.label86.TabIndex = 99;
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label86.Text = "--";
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(175, 70);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(120, 21);
            this.textBox24.TabIndex = 100;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(8, 94);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(33, 20);
            this.label61.TabIndex = 101;
            this.label61.Text = "3";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(45, 94);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(120, 20);
            this.label87.TabIndex = 102;
            this.label87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label87.Text = "--";
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(175, 94);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(120, 21);
            this.textBox25.TabIndex = 103;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(8, 118);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(33, 20);
            this.label62.TabIndex = 104;
            this.label62.Text = "4";
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(45, 118);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(120, 20);
            this.label88.TabIndex = 105;
            this.label88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label88.Text = "--";
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(175, 118);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(120, 21);
            this.textBox26.TabIndex = 106;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(8, 142);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(33, 20);
            this.label63.TabIndex = 107;
            this.label63.Text = "5";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(45, 142);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(120, 20);
            this.label89.TabIndex = 108;
            this.label89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label89.Text = "--";
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(175, 142);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(120, 21);
            this.textBox27.TabIndex = 109;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(8, 166);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(33, 20);
            this.label64.TabIndex = 110;
            this.label64.Text = "6";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(45, 166);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(120, 20);
            this.label90.TabIndex = 111;
            this.label90.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label90.Text = "--";
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(175, 166);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(120, 21);
            this.textBox28.TabIndex = 112;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(8, 190);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(33, 20);
            this.label65.TabIndex = 113;
            this.label65.Text = "7";
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(45, 190);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(120, 20);
            this.label91.TabIndex = 114;
            this.label91.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label91.Text = "--";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(175, 190);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(120, 21);
            this.textBox29.TabIndex = 115;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(8, 214);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(33, 20);
            this.label68.TabIndex = 116;
            this.label68.Text = "8";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(175, 214);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(120, 21);
            this.textBox30.TabIndex = 117;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(8, 238);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(33, 20);
            this.label69.TabIndex = 118;
            this.label69.Text = "9";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(175, 238);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(120, 21);
            this.textBox31.TabIndex = 119;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 262);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(33, 20);
            this.label70.TabIndex = 120;
            this.label70.Text = "10";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(175, 262);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(120, 21);
            this.textBox32.TabIndex = 121;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(8, 286);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(33, 20);
            this.label71.TabIndex = 122;
            this.label71.Text = "11";
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(175, 286);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(120, 21);
            this.textBox33.TabIndex = 123;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(10, 312);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(100, 28);
            this.button6.TabIndex = 124;
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Text = homepage.GetString("Read");
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(115, 312);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(100, 28);
            this.button7.TabIndex = 125;
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Text = homepage.GetString("Write");
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(220, 312);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(100, 28);
            this.button8.TabIndex = 126;
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Text = homepage.GetString("Clear");
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label74);
            this.groupBox4.Controls.Add(this.label75);
            this.groupBox4.Controls.Add(this.label76);
            this.groupBox4.Controls.Add(this.label77);
            this.groupBox4.Controls.Add(this.label118);
            this.groupBox4.Controls.Add(this.label119);
            this.groupBox4.Controls.Add(this.textBox42);
            this.groupBox4.Controls.Add(this.label78);
            this.groupBox4.Controls.Add(this.label116);
            this.groupBox4.Controls.Add(this.label117);
            this.groupBox4.Controls.Add(this.textBox41);
            this.groupBox4.Controls.Add(this.label79);
            this.groupBox4.Controls.Add(this.label110);
            this.groupBox4.Controls.Add(this.label111);
            this.groupBox4.Controls.Add(this.textBox40);
            this.groupBox4.Controls.Add(this.label80);
            this.groupBox4.Controls.Add(this.label108);
            this.groupBox4.Controls.Add(this.label109);
            this.groupBox4.Controls.Add(this.textBox39);
            this.groupBox4.Controls.Add(this.label81);
            this.groupBox4.Controls.Add(this.label106);
            this.groupBox4.Controls.Add(this.label107);
            this.groupBox4.Controls.Add(this.textBox38);
            this.groupBox4.Controls.Add(this.label82);
            this.groupBox4.Controls.Add(this.label46);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.textBox14);
            this.groupBox4.Controls.Add(this.button19);
            this.groupBox4.Controls.Add(this.button18);
            this.groupBox4.Controls.Add(this.button17);
            this.groupBox4.Location = new System.Drawing.Point(785, 40);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 230);
            this.groupBox4.TabIndex = 127;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = homepage.GetString("ResistanceChannel");
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(60, 22);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(110, 20);
            this.label74.TabIndex = 128;
            this.label74.Text = homepage.GetString("Measured");
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(180, 22);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(100, 20);
            this.label75.TabIndex = 129;
            this.label75.Text = homepage.GetString("Coefficient");
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(290, 22);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(100, 20);
            this.label76.TabIndex = 130;
            this.label76.Text = homepage.GetString("Reference");
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(8, 46);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(48, 20);
            this.label77.TabIndex = 131;
            this.label77.Text = "1";
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(60, 46);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(110, 20);
            this.label118.TabIndex = 132;
            this.label118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label118.Text = "--";
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(180, 46);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(100, 20);
            this.label119.TabIndex = 133;
            this.label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label119.Text = "--";
            // 
            // textBox42
            // 
            this.textBox42.Location = new System.Drawing.Point(290, 46);
            this.textBox42.Name = "textBox42";
            this.textBox42.Size = new System.Drawing.Size(100, 21);
            this.textBox42.TabIndex = 134;
            this.textBox42.Text = "0";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(8, 70);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(48, 20);
            this.label78.TabIndex = 135;
            this.label78.Text = "2";
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(60, 70);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(110, 20);
            this.label116.TabIndex = 136;
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label116.Text = "--";
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(180, 70);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(100, 20);
            this.label117.TabIndex = 137;
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label117.Text = "--";
            // 
            // textBox41
            // 
            this.textBox41.Location = new System.Drawing.Point(290, 70);
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(100, 21);
            this.textBox41.TabIndex = 138;
            this.textBox41.Text = "0";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(8, 94);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(48, 20);
            this.label79.TabIndex = 139;
            this.label79.Text = "3";
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(60, 94);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(110, 20);
            this.label110.TabIndex = 140;
            this.label110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label110.Text = "--";
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(180, 94);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(100, 20);
            this.label111.TabIndex = 141;
            this.label111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label111.Text = "--";
            // 
            // textBox40
            // 
            this.textBox40.Location = new System.Drawing.Point(290, 94);
            this.textBox40.Name = "textBox40";
            this.textBox40.Size = new System.Drawing.Size(100, 21);
            this.textBox40.TabIndex = 142;
            this.textBox40.Text = "0";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(8, 118);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(48, 20);
            this.label80.TabIndex = 143;
            this.label80.Text = "4";
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(60, 118);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(110, 20);
            this.label108.TabIndex = 144;
            this.label108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label108.Text = "--";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(180, 118);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(100, 20);
            this.label109.TabIndex = 145;
            this.label109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label109.Text = "--";
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(290, 118);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(100, 21);
            this.textBox39.TabIndex = 146;
            this.textBox39.Text = "0";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(8, 142);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(48, 20);
            this.label81.TabIndex = 147;
            this.label81.Text = "5";
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(60, 142);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(110, 20);
            this.label106.TabIndex = 148;
            this.label106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label106.Text = "--";
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(180, 142);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(100, 20);
            this.label107.TabIndex = 149;
            this.label107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label107.Text = "--";
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(290, 142);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(100, 21);
            this.textBox38.TabIndex = 150;
            this.textBox38.Text = "0";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(8, 166);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(48, 20);
            this.label82.TabIndex = 151;
            this.label82.Text = "6";
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(60, 166);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 20);
            this.label46.TabIndex = 152;
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label46.Text = "--";
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(180, 166);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(100, 20);
            this.label47.TabIndex = 153;
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label47.Text = "--";
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(290, 166);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(100, 21);
            this.textBox14.TabIndex = 154;
            this.textBox14.Text = "0";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(20, 192);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(120, 28);
            this.button19.TabIndex = 155;
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Text = homepage.GetString("Read");
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(175, 192);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(120, 28);
            this.button18.TabIndex = 156;
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Text = homepage.GetString("Calibrate");
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(330, 192);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(120, 28);
            this.button17.TabIndex = 157;
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Text = homepage.GetString("Default");
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label94);
            this.groupBox5.Controls.Add(this.label97);
            this.groupBox5.Controls.Add(this.label100);
            this.groupBox5.Controls.Add(this.label103);
            this.groupBox5.Controls.Add(this.label134);
            this.groupBox5.Controls.Add(this.label135);
            this.groupBox5.Controls.Add(this.textBox46);
            this.groupBox5.Controls.Add(this.label104);
            this.groupBox5.Controls.Add(this.label132);
            this.groupBox5.Controls.Add(this.label133);
            this.groupBox5.Controls.Add(this.textBox45);
            this.groupBox5.Controls.Add(this.label105);
            this.groupBox5.Controls.Add(this.label130);
            this.groupBox5.Controls.Add(this.label131);
            this.groupBox5.Controls.Add(this.textBox44);
            this.groupBox5.Controls.Add(this.label112);
            this.groupBox5.Controls.Add(this.label123);
            this.groupBox5.Controls.Add(this.label129);
            this.groupBox5.Controls.Add(this.textBox43);
            this.groupBox5.Controls.Add(this.button22);
            this.groupBox5.Controls.Add(this.button21);
            this.groupBox5.Controls.Add(this.button20);
            this.groupBox5.Location = new System.Drawing.Point(785, 275);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(470, 185);
            this.groupBox5.TabIndex = 158;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = homepage.GetString("VoltageChannel");
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(60, 22);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(110, 20);
            this.label94.TabIndex = 159;
            this.label94.Text = homepage.GetString("Measured");
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(180, 22);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(100, 20);
            this.label97.TabIndex = 160;
            this.label97.Text = homepage.GetString("Coefficient");
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(290, 22);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(100, 20);
            this.label100.TabIndex = 161;
            this.label100.Text = homepage.GetString("Reference");
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(8, 46);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(48, 20);
            this.label103.TabIndex = 162;
            this.label103.Text = "1";
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(60, 46);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(110, 20);
            this.label134.TabIndex = 163;
            this.label134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label134.Text = "--";
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(180, 46);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(100, 20);
            this.label135.TabIndex = 164;
            this.label135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label135.Text = "--";
            // 
            // textBox46
            // 
            this.textBox46.Location = new System.Drawing.Point(290, 46);
            this.textBox46.Name = "textBox46";
            this.textBox46.Size = new System.Drawing.Size(100, 21);
            this.textBox46.TabIndex = 165;
            this.textBox46.Text = "0";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(8, 70);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(48, 20);
            this.label104.TabIndex = 166;
            this.label104.Text = "2";
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(60, 70);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(110, 20);
            this.label132.TabIndex = 167;
            this.label132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label132.Text = "--";
            // 
            // label133
            // 
            this.label133.Location = new System.Drawing.Point(180, 70);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(100, 20);
            this.label133.TabIndex = 168;
            this.label133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label133.Text = "--";
            // 
            // textBox45
            // 
            this.textBox45.Location = new System.Drawing.Point(290, 70);
            this.textBox45.Name = "textBox45";
            this.textBox45.Size = new System.Drawing.Size(100, 21);
            this.textBox45.TabIndex = 169;
            this.textBox45.Text = "0";
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(8, 94);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(48, 20);
            this.label105.TabIndex = 170;
            this.label105.Text = "3";
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(60, 94);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(110, 20);
            this.label130.TabIndex = 171;
            this.label130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label130.Text = "--";
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(180, 94);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(100, 20);
            this.label131.TabIndex = 172;
            this.label131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label131.Text = "--";
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(290, 94);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(100, 21);
            this.textBox44.TabIndex = 173;
            this.textBox44.Text = "0";
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(8, 118);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(48, 20);
            this.label112.TabIndex = 174;
            this.label112.Text = "4";
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(60, 118);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(110, 20);
            this.label123.TabIndex = 175;
            this.label123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label123.Text = "--";
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(180, 118);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(100, 20);
            this.label129.TabIndex = 176;
            this.label129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label129.Text = "--";
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(290, 118);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(100, 21);
            this.textBox43.TabIndex = 177;
            this.textBox43.Text = "0";
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(20, 146);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(120, 28);
            this.button22.TabIndex = 178;
            this.button22.UseVisualStyleBackColor = true;
            this.button22.Text = homepage.GetString("Read");
            this.button22.Click += new System.EventHandler(this.button22_Click);
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(175, 146);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(120, 28);
            this.button21.TabIndex = 179;
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Text = homepage.GetString("Calibrate");
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(330, 146);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(120, 28);
            this.button20.TabIndex = 180;
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Text = homepage.GetString("Default");
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button12);
            this.groupBox6.Controls.Add(this.label114);
            this.groupBox6.Controls.Add(this.button13);
            this.groupBox6.Controls.Add(this.button14);
            this.groupBox6.Controls.Add(this.label115);
            this.groupBox6.Controls.Add(this.button15);
            this.groupBox6.Location = new System.Drawing.Point(450, 395);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(330, 110);
            this.groupBox6.TabIndex = 181;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = homepage.GetString("ParameterTable");
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(10, 24);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(80, 28);
            this.button12.TabIndex = 182;
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Text = homepage.GetString("LoadTable");
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(95, 28);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(140, 20);
            this.label114.TabIndex = 183;
            this.label114.Text = "";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(240, 24);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(80, 28);
            this.button13.TabIndex = 184;
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Text = homepage.GetString("SendTable");
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(10, 64);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(80, 28);
            this.button14.TabIndex = 185;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Text = homepage.GetString("LoadTable");
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(95, 68);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(140, 20);
            this.label115.TabIndex = 186;
            this.label115.Text = "";
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(240, 64);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(80, 28);
            this.button15.TabIndex = 187;
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Text = homepage.GetString("SendTable");
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::DC100MR.Properties.Resources.完成;
            this.pictureBox2.Location = new System.Drawing.Point(1190, 580);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(60, 57);
            this.pictureBox2.TabIndex = 188;
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // timer_data
            // 
            this.timer_data.Enabled = true;
            this.timer_data.Tick += new System.EventHandler(this.timer_data_Tick);
            // 
            // timer_succse
            // 
            this.timer_succse.Interval = 2000;
            this.timer_succse.Tick += new System.EventHandler(this.timer_succse_Tick);
            // 
            // correct_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1260, 645);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "correct_config";
            this.Text = homepage.GetString("Correction");
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBox23;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Timer timer_data;
        private System.Windows.Forms.Timer timer_succse;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
