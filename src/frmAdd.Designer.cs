namespace ResourceTools
{
    partial class frmAdd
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
            this.C_Button_OK = new System.Windows.Forms.Button();
            this.C_Button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.C_TextBox_Text = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // C_Button_OK
            // 
            this.C_Button_OK.Location = new System.Drawing.Point(201, 79);
            this.C_Button_OK.Name = "C_Button_OK";
            this.C_Button_OK.Size = new System.Drawing.Size(44, 23);
            this.C_Button_OK.TabIndex = 0;
            this.C_Button_OK.Text = "确定";
            this.C_Button_OK.UseVisualStyleBackColor = true;
            this.C_Button_OK.Click += new System.EventHandler(this.C_Button_OK_Click);
            // 
            // C_Button_Cancel
            // 
            this.C_Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.C_Button_Cancel.Location = new System.Drawing.Point(251, 79);
            this.C_Button_Cancel.Name = "C_Button_Cancel";
            this.C_Button_Cancel.Size = new System.Drawing.Size(44, 23);
            this.C_Button_Cancel.TabIndex = 0;
            this.C_Button_Cancel.Text = "取消";
            this.C_Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.C_TextBox_Text);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(283, 61);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请输入";
            // 
            // C_TextBox_Text
            // 
            this.C_TextBox_Text.Location = new System.Drawing.Point(23, 23);
            this.C_TextBox_Text.Name = "C_TextBox_Text";
            this.C_TextBox_Text.Size = new System.Drawing.Size(237, 21);
            this.C_TextBox_Text.TabIndex = 0;
            // 
            // frmAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 114);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.C_Button_Cancel);
            this.Controls.Add(this.C_Button_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标题";
            this.Load += new System.EventHandler(this.frmAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button C_Button_OK;
        private System.Windows.Forms.Button C_Button_Cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox C_TextBox_Text;
    }
}
