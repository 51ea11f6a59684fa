namespace ResourceTools
{
    partial class frmDbConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.C_TextBox_Title = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.C_TextBox_IPAddress = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.C_Numeric_Port = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.C_TextBox_Database = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.C_TextBox_Username = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.C_TextBox_Password = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.C_Button_OK = new System.Windows.Forms.Button();
            this.C_Button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.C_Numeric_Port)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "标题：";
            // 
            // C_TextBox_Title
            // 
            this.C_TextBox_Title.Location = new System.Drawing.Point(100, 15);
            this.C_TextBox_Title.Name = "C_TextBox_Title";
            this.C_TextBox_Title.Size = new System.Drawing.Size(180, 21);
            this.C_TextBox_Title.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "地址：";
            // 
            // C_TextBox_IPAddress
            // 
            this.C_TextBox_IPAddress.Location = new System.Drawing.Point(100, 42);
            this.C_TextBox_IPAddress.Name = "C_TextBox_IPAddress";
            this.C_TextBox_IPAddress.Size = new System.Drawing.Size(180, 21);
            this.C_TextBox_IPAddress.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "端口：";
            // 
            // C_Numeric_Port
            // 
            this.C_Numeric_Port.Location = new System.Drawing.Point(100, 69);
            this.C_Numeric_Port.Name = "C_Numeric_Port";
            this.C_Numeric_Port.Size = new System.Drawing.Size(80, 21);
            this.C_Numeric_Port.TabIndex = 5;
            this.C_Numeric_Port.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.C_Numeric_Port.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.C_Numeric_Port.Value = new decimal(new int[] {
            3306,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "数据库名称：";
            // 
            // C_TextBox_Database
            // 
            this.C_TextBox_Database.Location = new System.Drawing.Point(100, 96);
            this.C_TextBox_Database.Name = "C_TextBox_Database";
            this.C_TextBox_Database.Size = new System.Drawing.Size(180, 21);
            this.C_TextBox_Database.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "用户名：";
            // 
            // C_TextBox_Username
            // 
            this.C_TextBox_Username.Location = new System.Drawing.Point(100, 123);
            this.C_TextBox_Username.Name = "C_TextBox_Username";
            this.C_TextBox_Username.Size = new System.Drawing.Size(180, 21);
            this.C_TextBox_Username.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "密码：";
            // 
            // C_TextBox_Password
            // 
            this.C_TextBox_Password.Location = new System.Drawing.Point(100, 150);
            this.C_TextBox_Password.Name = "C_TextBox_Password";
            this.C_TextBox_Password.Size = new System.Drawing.Size(180, 21);
            this.C_TextBox_Password.TabIndex = 11;
            this.C_TextBox_Password.UseSystemPasswordChar = true;
            // 
            // C_Button_OK
            // 
            this.C_Button_OK.Location = new System.Drawing.Point(186, 180);
            this.C_Button_OK.Name = "C_Button_OK";
            this.C_Button_OK.Size = new System.Drawing.Size(44, 23);
            this.C_Button_OK.TabIndex = 12;
            this.C_Button_OK.Text = "确定";
            this.C_Button_OK.UseVisualStyleBackColor = true;
            this.C_Button_OK.Click += new System.EventHandler(this.C_Button_OK_Click);
            // 
            // C_Button_Cancel
            // 
            this.C_Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.C_Button_Cancel.Location = new System.Drawing.Point(236, 180);
            this.C_Button_Cancel.Name = "C_Button_Cancel";
            this.C_Button_Cancel.Size = new System.Drawing.Size(44, 23);
            this.C_Button_Cancel.TabIndex = 13;
            this.C_Button_Cancel.Text = "取消";
            this.C_Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // frmDbConfig
            // 
            this.AcceptButton = this.C_Button_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.C_Button_Cancel;
            this.ClientSize = new System.Drawing.Size(300, 215);
            this.Controls.Add(this.C_TextBox_Title);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.C_TextBox_IPAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.C_Numeric_Port);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.C_TextBox_Database);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.C_TextBox_Username);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.C_TextBox_Password);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.C_Button_Cancel);
            this.Controls.Add(this.C_Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDbConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加数据库信息";
            this.Load += new System.EventHandler(this.frmDbConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.C_Numeric_Port)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox C_TextBox_Title;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox C_TextBox_IPAddress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown C_Numeric_Port;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox C_TextBox_Database;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox C_TextBox_Username;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox C_TextBox_Password;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button C_Button_OK;
        private System.Windows.Forms.Button C_Button_Cancel;
    }
}
