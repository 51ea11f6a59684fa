namespace ResourceTools
{
    partial class frmBasicConfig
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
            this.C_CheckBox_StartLoadFolder = new System.Windows.Forms.CheckBox();
            this.C_CheckBox_LoadData = new System.Windows.Forms.CheckBox();
            this.C_CheckBox_Database = new System.Windows.Forms.CheckBox();
            this.C_CheckBox_Disorder = new System.Windows.Forms.CheckBox();
            this.C_CheckBox_ResEncrypt = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.C_ComboBox_DisorderEncryptType = new System.Windows.Forms.ComboBox();
            this.C_TextBox_DisorderSeed = new System.Windows.Forms.TextBox();
            this.C_TextBox_ResFolder = new System.Windows.Forms.TextBox();
            this.C_Button_ResFolder = new System.Windows.Forms.Button();
            this.C_TextBox_FilterSheets = new System.Windows.Forms.TextBox();
            this.C_TextBox_SheetsList = new System.Windows.Forms.TextBox();
            this.C_TextBox_ResUnderlineMap = new System.Windows.Forms.TextBox();
            this.C_Button_Save = new System.Windows.Forms.Button();
            this.C_Button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // C_CheckBox_StartLoadFolder
            // 
            this.C_CheckBox_StartLoadFolder.AutoSize = true;
            this.C_CheckBox_StartLoadFolder.Location = new System.Drawing.Point(12, 12);
            this.C_CheckBox_StartLoadFolder.Name = "C_CheckBox_StartLoadFolder";
            this.C_CheckBox_StartLoadFolder.Size = new System.Drawing.Size(120, 16);
            this.C_CheckBox_StartLoadFolder.TabIndex = 0;
            this.C_CheckBox_StartLoadFolder.Text = "启动时加载文件夹";
            this.C_CheckBox_StartLoadFolder.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_LoadData
            // 
            this.C_CheckBox_LoadData.AutoSize = true;
            this.C_CheckBox_LoadData.Location = new System.Drawing.Point(164, 12);
            this.C_CheckBox_LoadData.Name = "C_CheckBox_LoadData";
            this.C_CheckBox_LoadData.Size = new System.Drawing.Size(120, 16);
            this.C_CheckBox_LoadData.TabIndex = 1;
            this.C_CheckBox_LoadData.Text = "加载表数据";
            this.C_CheckBox_LoadData.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_Database
            // 
            this.C_CheckBox_Database.AutoSize = true;
            this.C_CheckBox_Database.Location = new System.Drawing.Point(316, 12);
            this.C_CheckBox_Database.Name = "C_CheckBox_Database";
            this.C_CheckBox_Database.Size = new System.Drawing.Size(120, 16);
            this.C_CheckBox_Database.TabIndex = 2;
            this.C_CheckBox_Database.Text = "从数据库读取数据";
            this.C_CheckBox_Database.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_Disorder
            // 
            this.C_CheckBox_Disorder.AutoSize = true;
            this.C_CheckBox_Disorder.Location = new System.Drawing.Point(12, 36);
            this.C_CheckBox_Disorder.Name = "C_CheckBox_Disorder";
            this.C_CheckBox_Disorder.Size = new System.Drawing.Size(120, 16);
            this.C_CheckBox_Disorder.TabIndex = 3;
            this.C_CheckBox_Disorder.Text = "乱序生成";
            this.C_CheckBox_Disorder.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_ResEncrypt
            // 
            this.C_CheckBox_ResEncrypt.AutoSize = true;
            this.C_CheckBox_ResEncrypt.Location = new System.Drawing.Point(164, 36);
            this.C_CheckBox_ResEncrypt.Name = "C_CheckBox_ResEncrypt";
            this.C_CheckBox_ResEncrypt.Size = new System.Drawing.Size(120, 16);
            this.C_CheckBox_ResEncrypt.TabIndex = 4;
            this.C_CheckBox_ResEncrypt.Text = "加密合并的资源";
            this.C_CheckBox_ResEncrypt.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "乱序方式：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "乱序种子：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "资源目录：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "过滤表(每行一个)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(164, 125);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "前端表名单(每行一个)：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(316, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "截断下划线(表=列1,列2)：";
            // 
            // C_ComboBox_DisorderEncryptType
            // 
            this.C_ComboBox_DisorderEncryptType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C_ComboBox_DisorderEncryptType.FormattingEnabled = true;
            this.C_ComboBox_DisorderEncryptType.Location = new System.Drawing.Point(90, 64);
            this.C_ComboBox_DisorderEncryptType.Name = "C_ComboBox_DisorderEncryptType";
            this.C_ComboBox_DisorderEncryptType.Size = new System.Drawing.Size(120, 20);
            this.C_ComboBox_DisorderEncryptType.TabIndex = 11;
            // 
            // C_TextBox_DisorderSeed
            // 
            this.C_TextBox_DisorderSeed.Location = new System.Drawing.Point(310, 64);
            this.C_TextBox_DisorderSeed.Name = "C_TextBox_DisorderSeed";
            this.C_TextBox_DisorderSeed.Size = new System.Drawing.Size(150, 21);
            this.C_TextBox_DisorderSeed.TabIndex = 12;
            // 
            // C_TextBox_ResFolder
            // 
            this.C_TextBox_ResFolder.Location = new System.Drawing.Point(90, 93);
            this.C_TextBox_ResFolder.Name = "C_TextBox_ResFolder";
            this.C_TextBox_ResFolder.Size = new System.Drawing.Size(340, 21);
            this.C_TextBox_ResFolder.TabIndex = 13;
            // 
            // C_Button_ResFolder
            // 
            this.C_Button_ResFolder.Location = new System.Drawing.Point(436, 92);
            this.C_Button_ResFolder.Name = "C_Button_ResFolder";
            this.C_Button_ResFolder.Size = new System.Drawing.Size(24, 23);
            this.C_Button_ResFolder.TabIndex = 14;
            this.C_Button_ResFolder.Text = "+";
            this.C_Button_ResFolder.UseVisualStyleBackColor = true;
            this.C_Button_ResFolder.Click += new System.EventHandler(this.C_Button_ResFolder_Click);
            // 
            // C_TextBox_FilterSheets
            // 
            this.C_TextBox_FilterSheets.AcceptsReturn = true;
            this.C_TextBox_FilterSheets.Location = new System.Drawing.Point(12, 143);
            this.C_TextBox_FilterSheets.Multiline = true;
            this.C_TextBox_FilterSheets.Name = "C_TextBox_FilterSheets";
            this.C_TextBox_FilterSheets.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.C_TextBox_FilterSheets.Size = new System.Drawing.Size(144, 160);
            this.C_TextBox_FilterSheets.TabIndex = 15;
            this.C_TextBox_FilterSheets.WordWrap = false;
            // 
            // C_TextBox_SheetsList
            // 
            this.C_TextBox_SheetsList.AcceptsReturn = true;
            this.C_TextBox_SheetsList.Location = new System.Drawing.Point(164, 143);
            this.C_TextBox_SheetsList.Multiline = true;
            this.C_TextBox_SheetsList.Name = "C_TextBox_SheetsList";
            this.C_TextBox_SheetsList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.C_TextBox_SheetsList.Size = new System.Drawing.Size(144, 160);
            this.C_TextBox_SheetsList.TabIndex = 16;
            this.C_TextBox_SheetsList.WordWrap = false;
            // 
            // C_TextBox_ResUnderlineMap
            // 
            this.C_TextBox_ResUnderlineMap.AcceptsReturn = true;
            this.C_TextBox_ResUnderlineMap.Location = new System.Drawing.Point(316, 143);
            this.C_TextBox_ResUnderlineMap.Multiline = true;
            this.C_TextBox_ResUnderlineMap.Name = "C_TextBox_ResUnderlineMap";
            this.C_TextBox_ResUnderlineMap.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.C_TextBox_ResUnderlineMap.Size = new System.Drawing.Size(144, 160);
            this.C_TextBox_ResUnderlineMap.TabIndex = 17;
            this.C_TextBox_ResUnderlineMap.WordWrap = false;
            // 
            // C_Button_Save
            // 
            this.C_Button_Save.Location = new System.Drawing.Point(366, 315);
            this.C_Button_Save.Name = "C_Button_Save";
            this.C_Button_Save.Size = new System.Drawing.Size(44, 23);
            this.C_Button_Save.TabIndex = 18;
            this.C_Button_Save.Text = "保存";
            this.C_Button_Save.UseVisualStyleBackColor = true;
            this.C_Button_Save.Click += new System.EventHandler(this.C_Button_Save_Click);
            // 
            // C_Button_Cancel
            // 
            this.C_Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.C_Button_Cancel.Location = new System.Drawing.Point(416, 315);
            this.C_Button_Cancel.Name = "C_Button_Cancel";
            this.C_Button_Cancel.Size = new System.Drawing.Size(44, 23);
            this.C_Button_Cancel.TabIndex = 19;
            this.C_Button_Cancel.Text = "取消";
            this.C_Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // frmBasicConfig
            // 
            this.AcceptButton = this.C_Button_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.C_Button_Cancel;
            this.ClientSize = new System.Drawing.Size(474, 350);
            this.Controls.Add(this.C_Button_Cancel);
            this.Controls.Add(this.C_Button_Save);
            this.Controls.Add(this.C_TextBox_ResUnderlineMap);
            this.Controls.Add(this.C_TextBox_SheetsList);
            this.Controls.Add(this.C_TextBox_FilterSheets);
            this.Controls.Add(this.C_Button_ResFolder);
            this.Controls.Add(this.C_TextBox_ResFolder);
            this.Controls.Add(this.C_TextBox_DisorderSeed);
            this.Controls.Add(this.C_ComboBox_DisorderEncryptType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.C_CheckBox_ResEncrypt);
            this.Controls.Add(this.C_CheckBox_Disorder);
            this.Controls.Add(this.C_CheckBox_Database);
            this.Controls.Add(this.C_CheckBox_LoadData);
            this.Controls.Add(this.C_CheckBox_StartLoadFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBasicConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.frmBasicConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox C_CheckBox_StartLoadFolder;
        private System.Windows.Forms.CheckBox C_CheckBox_LoadData;
        private System.Windows.Forms.CheckBox C_CheckBox_Database;
        private System.Windows.Forms.CheckBox C_CheckBox_Disorder;
        private System.Windows.Forms.CheckBox C_CheckBox_ResEncrypt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox C_ComboBox_DisorderEncryptType;
        private System.Windows.Forms.TextBox C_TextBox_DisorderSeed;
        private System.Windows.Forms.TextBox C_TextBox_ResFolder;
        private System.Windows.Forms.Button C_Button_ResFolder;
        private System.Windows.Forms.TextBox C_TextBox_FilterSheets;
        private System.Windows.Forms.TextBox C_TextBox_SheetsList;
        private System.Windows.Forms.TextBox C_TextBox_ResUnderlineMap;
        private System.Windows.Forms.Button C_Button_Save;
        private System.Windows.Forms.Button C_Button_Cancel;
    }
}
