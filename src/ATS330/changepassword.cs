/*
 * Modal dialog that changes the engineer or operator password. Load localizes the captions and
 * rebuilds the role list. OK checks the old password against the static passwords held on homepage
 * and validates the new one. It then updates homepage's in-memory copy and rewrites config.con, so
 * both the running login form and later starts see the change. Setting DialogResult closes the
 * dialog and reports success to the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ATS330
{
    public class changepassword : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private ComboBox comboBox1;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private Button button1;
        private Button button2;
        private IContainer components = null;

        public changepassword()
        {
            InitializeComponent();
        }

        private void changepassword_Load(object sender, EventArgs e)
        {
            Text = homepage.GetString("ChangePassword");
            label1.Text = homepage.GetString("Username");
            label2.Text = homepage.GetString("OldPassword");
            label3.Text = homepage.GetString("NewPassword");
            label4.Text = homepage.GetString("ConfirmPassword");
            button1.Text = homepage.GetString("OK");
            button2.Text = homepage.GetString("Cancel");
            // The designer items are replaced by localized names in the same order, keeping index
            // 0 as engineer and 1 as operator, which button1_Click relies on.
            comboBox1.Items.Clear();
            comboBox1.Items.Add(homepage.GetString("Engineer"));
            comboBox1.Items.Add(homepage.GetString("Operator"));
            comboBox1.SelectedIndex = 0;
        }

        //确认修改：旧密码与登录时的校验相同，新密码写入 config.con 第3行(工程师)或第4行(操作员)
        private void button1_Click(object sender, EventArgs e)
        {
            // && binds tighter than ||: an engineer fails only if the old password matches neither
            // PWA nor PWC, and an operator fails unless it equals PWB. Passing with PWC still
            // stores the new value in PWA.
            if (comboBox1.SelectedIndex == 0 && textBox1.Text != homepage.PWA && textBox1.Text != homepage.PWC
                || comboBox1.SelectedIndex == 1 && textBox1.Text != homepage.PWB)
            {
                MessageBox.Show(homepage.GetString("PasswordError"));
                return;
            }
            if (textBox2.Text == "")
            {
                MessageBox.Show(homepage.GetString("PasswordEmpty"));
                return;
            }
            if (textBox2.Text != textBox3.Text)
            {
                MessageBox.Show(homepage.GetString("PasswordMismatch"));
                return;
            }
            // The file is read from the application base directory, one entry is replaced, and the
            // result is saved to the same path.
            string seting_patch = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.con";
            StringList StrList = new StringList();
            StrList.LoadFromFile(seting_patch);
            if (comboBox1.SelectedIndex == 0)
            {
                homepage.PWA = textBox2.Text;
                StrList.SetValue("3", textBox2.Text);
            }
            else
            {
                homepage.PWB = textBox2.Text;
                StrList.SetValue("4", textBox2.Text);
            }
            StrList.SaveToFile(seting_patch);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Switching role clears all three fields, so a password typed for one role is not checked
        /// against the other.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBox1.Text = "";
            textBox2.Text = "";
            textBox3.Text = "";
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.comboBox1 = new ComboBox();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.CornflowerBlue;
            this.label1.Location = new Point(12, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(150, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "用户名:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.CornflowerBlue;
            this.label2.Location = new Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Size = new Size(150, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "旧密码:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.CornflowerBlue;
            this.label3.Location = new Point(12, 116);
            this.label3.Name = "label3";
            this.label3.Size = new Size(150, 23);
            this.label3.TabIndex = 4;
            this.label3.Text = "新密码:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new Font("宋体", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.CornflowerBlue;
            this.label4.Location = new Point(12, 162);
            this.label4.Name = "label4";
            this.label4.Size = new Size(150, 23);
            this.label4.TabIndex = 6;
            this.label4.Text = "确认密码:";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "工程师",
            "操作员"});
            this.comboBox1.Location = new Point(168, 23);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(140, 27);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new Point(168, 67);
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '*';
            this.textBox1.Size = new Size(140, 29);
            this.textBox1.TabIndex = 3;
            // 
            // textBox2
            // 
            this.textBox2.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox2.Location = new Point(168, 113);
            this.textBox2.Name = "textBox2";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Size = new Size(140, 29);
            this.textBox2.TabIndex = 5;
            // 
            // textBox3
            // 
            this.textBox3.Font = new Font("宋体", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.textBox3.Location = new Point(168, 159);
            this.textBox3.Name = "textBox3";
            this.textBox3.PasswordChar = '*';
            this.textBox3.Size = new Size(140, 29);
            this.textBox3.TabIndex = 7;
            // 
            // button1
            // 
            this.button1.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(90, 212);
            this.button1.Name = "button1";
            this.button1.Size = new Size(80, 32);
            this.button1.TabIndex = 8;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(190, 212);
            this.button2.Name = "button2";
            this.button2.Size = new Size(80, 32);
            this.button2.TabIndex = 9;
            this.button2.Text = "取消";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // changepassword
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(340, 264);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "changepassword";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.Load += new EventHandler(this.changepassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
