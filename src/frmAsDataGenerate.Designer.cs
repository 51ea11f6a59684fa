namespace ResourceTools
{
    partial class frmAsDataGenerate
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.C_GroupBox_Basic = new System.Windows.Forms.GroupBox();
            this.C_Button_Folder = new System.Windows.Forms.Button();
            this.C_TextBox_ContainerList = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.C_TextBox_BeanList = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.C_TextBox_BasicPackage = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.C_TextBox_Folder = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.C_GroupBox_Generate = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.C_CheckBox_Bean = new System.Windows.Forms.CheckBox();
            this.C_CheckBox_Container = new System.Windows.Forms.CheckBox();
            this.C_Button_Generate = new System.Windows.Forms.Button();
            this.C_Button_Cancel = new System.Windows.Forms.Button();
            this.C_Button_Save = new System.Windows.Forms.Button();
            this.C_GroupBox_Config = new System.Windows.Forms.GroupBox();
            this.C_CheckBox_IsSet = new System.Windows.Forms.CheckBox();
            this.C_Button_DelConfig = new System.Windows.Forms.Button();
            this.C_Button_UpdateConfig = new System.Windows.Forms.Button();
            this.C_Button_AddTitle = new System.Windows.Forms.Button();
            this.C_ComboBox_Config = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.C_GroupBox_Basic.SuspendLayout();
            this.C_GroupBox_Generate.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.C_GroupBox_Config.SuspendLayout();
            this.SuspendLayout();
            // 
            // C_GroupBox_Basic
            // 
            this.C_GroupBox_Basic.Controls.Add(this.C_Button_Folder);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_ContainerList);
            this.C_GroupBox_Basic.Controls.Add(this.label3);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_BeanList);
            this.C_GroupBox_Basic.Controls.Add(this.label5);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_BasicPackage);
            this.C_GroupBox_Basic.Controls.Add(this.label2);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_Folder);
            this.C_GroupBox_Basic.Controls.Add(this.label4);
            this.C_GroupBox_Basic.Location = new System.Drawing.Point(12, 12);
            this.C_GroupBox_Basic.Name = "C_GroupBox_Basic";
            this.C_GroupBox_Basic.Size = new System.Drawing.Size(386, 203);
            this.C_GroupBox_Basic.TabIndex = 0;
            this.C_GroupBox_Basic.TabStop = false;
            this.C_GroupBox_Basic.Text = "基本设置";
            // 
            // C_Button_Folder
            // 
            this.C_Button_Folder.Location = new System.Drawing.Point(343, 19);
            this.C_Button_Folder.Name = "C_Button_Folder";
            this.C_Button_Folder.Size = new System.Drawing.Size(27, 22);
            this.C_Button_Folder.TabIndex = 5;
            this.C_Button_Folder.Text = "+";
            this.C_Button_Folder.UseVisualStyleBackColor = true;
            this.C_Button_Folder.Click += new System.EventHandler(this.C_Button_Folder_Click);
            // 
            // C_TextBox_ContainerList
            // 
            this.C_TextBox_ContainerList.AcceptsReturn = true;
            this.C_TextBox_ContainerList.Location = new System.Drawing.Point(120, 135);
            this.C_TextBox_ContainerList.Multiline = true;
            this.C_TextBox_ContainerList.Name = "C_TextBox_ContainerList";
            this.C_TextBox_ContainerList.Size = new System.Drawing.Size(250, 55);
            this.C_TextBox_ContainerList.TabIndex = 4;
            this.C_TextBox_ContainerList.WordWrap = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 24);
            this.label3.TabIndex = 0;
            this.label3.Text = "Container Import\r\nList：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // C_TextBox_BeanList
            // 
            this.C_TextBox_BeanList.AcceptsReturn = true;
            this.C_TextBox_BeanList.Location = new System.Drawing.Point(120, 74);
            this.C_TextBox_BeanList.Multiline = true;
            this.C_TextBox_BeanList.Name = "C_TextBox_BeanList";
            this.C_TextBox_BeanList.Size = new System.Drawing.Size(250, 55);
            this.C_TextBox_BeanList.TabIndex = 3;
            this.C_TextBox_BeanList.WordWrap = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "Bean Import List：";
            // 
            // C_TextBox_BasicPackage
            // 
            this.C_TextBox_BasicPackage.Location = new System.Drawing.Point(120, 47);
            this.C_TextBox_BasicPackage.Name = "C_TextBox_BasicPackage";
            this.C_TextBox_BasicPackage.Size = new System.Drawing.Size(250, 21);
            this.C_TextBox_BasicPackage.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "As包：";
            // 
            // C_TextBox_Folder
            // 
            this.C_TextBox_Folder.Location = new System.Drawing.Point(120, 20);
            this.C_TextBox_Folder.Name = "C_TextBox_Folder";
            this.C_TextBox_Folder.ReadOnly = true;
            this.C_TextBox_Folder.Size = new System.Drawing.Size(220, 21);
            this.C_TextBox_Folder.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "As Src目录：";
            // 
            // C_GroupBox_Generate
            // 
            this.C_GroupBox_Generate.Controls.Add(this.tableLayoutPanel1);
            this.C_GroupBox_Generate.Location = new System.Drawing.Point(12, 295);
            this.C_GroupBox_Generate.Name = "C_GroupBox_Generate";
            this.C_GroupBox_Generate.Size = new System.Drawing.Size(386, 53);
            this.C_GroupBox_Generate.TabIndex = 3;
            this.C_GroupBox_Generate.TabStop = false;
            this.C_GroupBox_Generate.Text = "生成选项";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.C_CheckBox_Bean, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.C_CheckBox_Container, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(380, 33);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // C_CheckBox_Bean
            // 
            this.C_CheckBox_Bean.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.C_CheckBox_Bean.AutoSize = true;
            this.C_CheckBox_Bean.Location = new System.Drawing.Point(71, 8);
            this.C_CheckBox_Bean.Name = "C_CheckBox_Bean";
            this.C_CheckBox_Bean.Size = new System.Drawing.Size(48, 16);
            this.C_CheckBox_Bean.TabIndex = 1;
            this.C_CheckBox_Bean.Text = "Bean";
            this.C_CheckBox_Bean.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_Container
            // 
            this.C_CheckBox_Container.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.C_CheckBox_Container.AutoSize = true;
            this.C_CheckBox_Container.Location = new System.Drawing.Point(246, 8);
            this.C_CheckBox_Container.Name = "C_CheckBox_Container";
            this.C_CheckBox_Container.Size = new System.Drawing.Size(78, 16);
            this.C_CheckBox_Container.TabIndex = 1;
            this.C_CheckBox_Container.Text = "Container";
            this.C_CheckBox_Container.UseVisualStyleBackColor = true;
            // 
            // C_Button_Generate
            // 
            this.C_Button_Generate.Location = new System.Drawing.Point(266, 354);
            this.C_Button_Generate.Name = "C_Button_Generate";
            this.C_Button_Generate.Size = new System.Drawing.Size(63, 23);
            this.C_Button_Generate.TabIndex = 98;
            this.C_Button_Generate.Text = "生成";
            this.C_Button_Generate.UseVisualStyleBackColor = true;
            this.C_Button_Generate.Click += new System.EventHandler(this.C_Button_Generate_Click);
            // 
            // C_Button_Cancel
            // 
            this.C_Button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.C_Button_Cancel.Location = new System.Drawing.Point(335, 354);
            this.C_Button_Cancel.Name = "C_Button_Cancel";
            this.C_Button_Cancel.Size = new System.Drawing.Size(63, 23);
            this.C_Button_Cancel.TabIndex = 99;
            this.C_Button_Cancel.Text = "取消";
            this.C_Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // C_Button_Save
            // 
            this.C_Button_Save.Enabled = false;
            this.C_Button_Save.Location = new System.Drawing.Point(158, 354);
            this.C_Button_Save.Name = "C_Button_Save";
            this.C_Button_Save.Size = new System.Drawing.Size(75, 23);
            this.C_Button_Save.TabIndex = 97;
            this.C_Button_Save.Text = "保存设置";
            this.C_Button_Save.UseVisualStyleBackColor = true;
            this.C_Button_Save.Click += new System.EventHandler(this.C_Button_Save_Click);
            // 
            // C_GroupBox_Config
            // 
            this.C_GroupBox_Config.Controls.Add(this.C_CheckBox_IsSet);
            this.C_GroupBox_Config.Controls.Add(this.C_Button_DelConfig);
            this.C_GroupBox_Config.Controls.Add(this.C_Button_UpdateConfig);
            this.C_GroupBox_Config.Controls.Add(this.C_Button_AddTitle);
            this.C_GroupBox_Config.Controls.Add(this.C_ComboBox_Config);
            this.C_GroupBox_Config.Controls.Add(this.label8);
            this.C_GroupBox_Config.Location = new System.Drawing.Point(12, 221);
            this.C_GroupBox_Config.Name = "C_GroupBox_Config";
            this.C_GroupBox_Config.Size = new System.Drawing.Size(386, 68);
            this.C_GroupBox_Config.TabIndex = 2;
            this.C_GroupBox_Config.TabStop = false;
            this.C_GroupBox_Config.Text = "配制信息";
            // 
            // C_CheckBox_IsSet
            // 
            this.C_CheckBox_IsSet.AutoSize = true;
            this.C_CheckBox_IsSet.Location = new System.Drawing.Point(120, 44);
            this.C_CheckBox_IsSet.Name = "C_CheckBox_IsSet";
            this.C_CheckBox_IsSet.Size = new System.Drawing.Size(120, 16);
            this.C_CheckBox_IsSet.TabIndex = 3;
            this.C_CheckBox_IsSet.Text = "Bean是否生成 set";
            this.C_CheckBox_IsSet.UseVisualStyleBackColor = true;
            // 
            // C_Button_DelConfig
            // 
            this.C_Button_DelConfig.Enabled = false;
            this.C_Button_DelConfig.Location = new System.Drawing.Point(345, 17);
            this.C_Button_DelConfig.Name = "C_Button_DelConfig";
            this.C_Button_DelConfig.Size = new System.Drawing.Size(21, 22);
            this.C_Button_DelConfig.TabIndex = 2;
            this.C_Button_DelConfig.Text = "删";
            this.C_Button_DelConfig.UseVisualStyleBackColor = true;
            this.C_Button_DelConfig.Click += new System.EventHandler(this.C_Button_DelConfig_Click);
            // 
            // C_Button_UpdateConfig
            // 
            this.C_Button_UpdateConfig.Enabled = false;
            this.C_Button_UpdateConfig.Location = new System.Drawing.Point(319, 17);
            this.C_Button_UpdateConfig.Name = "C_Button_UpdateConfig";
            this.C_Button_UpdateConfig.Size = new System.Drawing.Size(21, 22);
            this.C_Button_UpdateConfig.TabIndex = 2;
            this.C_Button_UpdateConfig.Text = "改";
            this.C_Button_UpdateConfig.UseVisualStyleBackColor = true;
            this.C_Button_UpdateConfig.Click += new System.EventHandler(this.C_Button_UpdateConfig_Click);
            // 
            // C_Button_AddTitle
            // 
            this.C_Button_AddTitle.Location = new System.Drawing.Point(293, 17);
            this.C_Button_AddTitle.Name = "C_Button_AddTitle";
            this.C_Button_AddTitle.Size = new System.Drawing.Size(21, 22);
            this.C_Button_AddTitle.TabIndex = 2;
            this.C_Button_AddTitle.Text = "增";
            this.C_Button_AddTitle.UseVisualStyleBackColor = true;
            this.C_Button_AddTitle.Click += new System.EventHandler(this.C_Button_AddTitle_Click);
            // 
            // C_ComboBox_Config
            // 
            this.C_ComboBox_Config.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C_ComboBox_Config.FormattingEnabled = true;
            this.C_ComboBox_Config.Location = new System.Drawing.Point(120, 18);
            this.C_ComboBox_Config.Name = "C_ComboBox_Config";
            this.C_ComboBox_Config.Size = new System.Drawing.Size(165, 20);
            this.C_ComboBox_Config.TabIndex = 1;
            this.C_ComboBox_Config.SelectedIndexChanged += new System.EventHandler(this.C_ComboBox_Config_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(49, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "配制列表：";
            // 
            // frmAsDataGenerate
            // 
            this.AcceptButton = this.C_Button_Generate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.C_Button_Cancel;
            this.ClientSize = new System.Drawing.Size(410, 384);
            this.Controls.Add(this.C_GroupBox_Config);
            this.Controls.Add(this.C_Button_Save);
            this.Controls.Add(this.C_Button_Cancel);
            this.Controls.Add(this.C_Button_Generate);
            this.Controls.Add(this.C_GroupBox_Generate);
            this.Controls.Add(this.C_GroupBox_Basic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAsDataGenerate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "As数据生成";
            this.Load += new System.EventHandler(this.frmAsData_Load);
            this.C_GroupBox_Basic.ResumeLayout(false);
            this.C_GroupBox_Basic.PerformLayout();
            this.C_GroupBox_Generate.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.C_GroupBox_Config.ResumeLayout(false);
            this.C_GroupBox_Config.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox C_GroupBox_Basic;
        private System.Windows.Forms.TextBox C_TextBox_BasicPackage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox C_TextBox_Folder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button C_Button_Folder;
        private System.Windows.Forms.GroupBox C_GroupBox_Generate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox C_CheckBox_Bean;
        private System.Windows.Forms.CheckBox C_CheckBox_Container;
        private System.Windows.Forms.Button C_Button_Generate;
        private System.Windows.Forms.Button C_Button_Cancel;
        private System.Windows.Forms.Button C_Button_Save;
        private System.Windows.Forms.GroupBox C_GroupBox_Config;
        private System.Windows.Forms.ComboBox C_ComboBox_Config;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button C_Button_AddTitle;
        private System.Windows.Forms.Button C_Button_UpdateConfig;
        private System.Windows.Forms.Button C_Button_DelConfig;
        private System.Windows.Forms.TextBox C_TextBox_ContainerList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox C_TextBox_BeanList;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox C_CheckBox_IsSet;

    }
}
