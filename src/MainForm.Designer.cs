namespace ResourceTools
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.C_MainMenu = new System.Windows.Forms.MenuStrip();
            this.C_MainMenu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_SetExcelFold = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_BaseConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.C_MainMenu_ReloadFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_ReloadSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.C_MainMenu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.策划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_Scheme_CreateTable = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_Scheme_InsertData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.C_MainMenu_Scheme_CreateRes = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_Scheme_MergeAllRes_Compress = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_Scheme_MergeAllRes = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_Scheme_CreateResChunk = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.C_ContextMenu_Data_CreateJava = new System.Windows.Forms.ToolStripMenuItem();
            this.C_ContextMenu_Data_CreateAS = new System.Windows.Forms.ToolStripMenuItem();
            this.C_MainMenu_Message = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.C_ComboBox_ExcelFile = new System.Windows.Forms.ComboBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.C_CheckList_Table = new System.Windows.Forms.CheckedListBox();
            this.C_ContextMenu_Table = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.C_ContextMenuItem_ViewData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.C_ContextMenuItem_ViewCreateTableText = new System.Windows.Forms.ToolStripMenuItem();
            this.C_ContextMenuItem_ViewInsertText = new System.Windows.Forms.ToolStripMenuItem();
            this.C_TextBox_FilterSheet = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.C_ComboBox_Database = new System.Windows.Forms.ComboBox();
            this.C_Button_Database_Del = new System.Windows.Forms.Button();
            this.C_Button_Database_Update = new System.Windows.Forms.Button();
            this.C_Button_Database_Add = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.C_Label_Database_Username = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.C_Label_Database_Database = new System.Windows.Forms.Label();
            this.C_Label_Database_IPAddress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.C_TextBox_Log = new System.Windows.Forms.RichTextBox();
            this.C_Status_Main = new System.Windows.Forms.StatusStrip();
            this.C_Status_Main_Label_Folder = new System.Windows.Forms.ToolStripStatusLabel();
            this.C_Status_Main_Folder = new System.Windows.Forms.ToolStripStatusLabel();
            this.C_MainMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.C_ContextMenu_Table.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.C_Status_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // C_MainMenu
            // 
            this.C_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_MainMenu_File,
            this.策划ToolStripMenuItem,
            this.C_MainMenu_Message});
            this.C_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.C_MainMenu.Name = "C_MainMenu";
            this.C_MainMenu.Size = new System.Drawing.Size(1008, 25);
            this.C_MainMenu.TabIndex = 0;
            this.C_MainMenu.Text = "menuStrip1";
            // 
            // C_MainMenu_File
            // 
            this.C_MainMenu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_MainMenu_SetExcelFold,
            this.C_MainMenu_BaseConfig,
            this.toolStripSeparator1,
            this.C_MainMenu_ReloadFolder,
            this.C_MainMenu_ReloadSelected,
            this.toolStripMenuItem1,
            this.C_MainMenu_Exit});
            this.C_MainMenu_File.Name = "C_MainMenu_File";
            this.C_MainMenu_File.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.C_MainMenu_File.Size = new System.Drawing.Size(58, 21);
            this.C_MainMenu_File.Text = "文件(&F)";
            // 
            // C_MainMenu_SetExcelFold
            // 
            this.C_MainMenu_SetExcelFold.Name = "C_MainMenu_SetExcelFold";
            this.C_MainMenu_SetExcelFold.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.C_MainMenu_SetExcelFold.Size = new System.Drawing.Size(203, 22);
            this.C_MainMenu_SetExcelFold.Text = "设置数值文件夹";
            this.C_MainMenu_SetExcelFold.Click += new System.EventHandler(this.C_MainMenu_SetExcelFold_Click);
            // 
            // C_MainMenu_BaseConfig
            // 
            this.C_MainMenu_BaseConfig.Name = "C_MainMenu_BaseConfig";
            this.C_MainMenu_BaseConfig.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.C_MainMenu_BaseConfig.Size = new System.Drawing.Size(203, 22);
            this.C_MainMenu_BaseConfig.Text = "基本设置";
            this.C_MainMenu_BaseConfig.Click += new System.EventHandler(this.C_MainMenu_BaseConfig_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // C_MainMenu_ReloadFolder
            // 
            this.C_MainMenu_ReloadFolder.Name = "C_MainMenu_ReloadFolder";
            this.C_MainMenu_ReloadFolder.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.C_MainMenu_ReloadFolder.Size = new System.Drawing.Size(203, 22);
            this.C_MainMenu_ReloadFolder.Text = "刷新所有文件(&R)";
            this.C_MainMenu_ReloadFolder.Click += new System.EventHandler(this.C_MainMenu_ReloadFolder_Click);
            // 
            // C_MainMenu_ReloadSelected
            // 
            this.C_MainMenu_ReloadSelected.Name = "C_MainMenu_ReloadSelected";
            this.C_MainMenu_ReloadSelected.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.C_MainMenu_ReloadSelected.Size = new System.Drawing.Size(203, 22);
            this.C_MainMenu_ReloadSelected.Text = "刷新选中文件";
            this.C_MainMenu_ReloadSelected.Click += new System.EventHandler(this.C_MainMenu_ReloadSelected_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(200, 6);
            // 
            // C_MainMenu_Exit
            // 
            this.C_MainMenu_Exit.Name = "C_MainMenu_Exit";
            this.C_MainMenu_Exit.Size = new System.Drawing.Size(203, 22);
            this.C_MainMenu_Exit.Text = "退出(&X)";
            this.C_MainMenu_Exit.Click += new System.EventHandler(this.C_MainMenu_Exit_Click);
            // 
            // 策划ToolStripMenuItem
            // 
            this.策划ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_MainMenu_Scheme_CreateTable,
            this.C_MainMenu_Scheme_InsertData,
            this.toolStripMenuItem3,
            this.C_MainMenu_Scheme_CreateRes,
            this.C_MainMenu_Scheme_MergeAllRes_Compress,
            this.C_MainMenu_Scheme_MergeAllRes,
            this.C_MainMenu_Scheme_CreateResChunk,
            this.toolStripMenuItem4,
            this.C_ContextMenu_Data_CreateJava,
            this.C_ContextMenu_Data_CreateAS});
            this.策划ToolStripMenuItem.Name = "策划ToolStripMenuItem";
            this.策划ToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.策划ToolStripMenuItem.Text = "数据(&D)";
            // 
            // C_MainMenu_Scheme_CreateTable
            // 
            this.C_MainMenu_Scheme_CreateTable.Name = "C_MainMenu_Scheme_CreateTable";
            this.C_MainMenu_Scheme_CreateTable.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.C_MainMenu_Scheme_CreateTable.Size = new System.Drawing.Size(241, 22);
            this.C_MainMenu_Scheme_CreateTable.Text = "生成选中文件表结构";
            this.C_MainMenu_Scheme_CreateTable.Click += new System.EventHandler(this.C_MainMenu_Scheme_CreateTable_Click);
            // 
            // C_MainMenu_Scheme_InsertData
            // 
            this.C_MainMenu_Scheme_InsertData.Name = "C_MainMenu_Scheme_InsertData";
            this.C_MainMenu_Scheme_InsertData.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.C_MainMenu_Scheme_InsertData.Size = new System.Drawing.Size(241, 22);
            this.C_MainMenu_Scheme_InsertData.Text = "导入选中表数据";
            this.C_MainMenu_Scheme_InsertData.Click += new System.EventHandler(this.C_MainMenu_Scheme_InsertData_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(238, 6);
            // 
            // C_MainMenu_Scheme_CreateRes
            // 
            this.C_MainMenu_Scheme_CreateRes.Name = "C_MainMenu_Scheme_CreateRes";
            this.C_MainMenu_Scheme_CreateRes.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.C_MainMenu_Scheme_CreateRes.Size = new System.Drawing.Size(241, 22);
            this.C_MainMenu_Scheme_CreateRes.Text = "生成选中文件前端资源";
            this.C_MainMenu_Scheme_CreateRes.Click += new System.EventHandler(this.C_MainMenu_Scheme_CreateRes_Click);
            // 
            // C_MainMenu_Scheme_MergeAllRes_Compress
            // 
            this.C_MainMenu_Scheme_MergeAllRes_Compress.Name = "C_MainMenu_Scheme_MergeAllRes_Compress";
            this.C_MainMenu_Scheme_MergeAllRes_Compress.Size = new System.Drawing.Size(241, 22);
            this.C_MainMenu_Scheme_MergeAllRes_Compress.Text = "合并所有res文件(压缩)";
            this.C_MainMenu_Scheme_MergeAllRes_Compress.Click += new System.EventHandler(this.C_MainMenu_Scheme_MergeAllRes_Compress_Click);
            // 
            // C_MainMenu_Scheme_MergeAllRes
            // 
            this.C_MainMenu_Scheme_MergeAllRes.Name = "C_MainMenu_Scheme_MergeAllRes";
            this.C_MainMenu_Scheme_MergeAllRes.Size = new System.Drawing.Size(241, 22);
            this.C_MainMenu_Scheme_MergeAllRes.Text = "合并所有res文件(不压缩)";
            this.C_MainMenu_Scheme_MergeAllRes.Click += new System.EventHandler(this.C_MainMenu_Scheme_MergeAllRes_Click);
            // 
            // C_MainMenu_Scheme_CreateResChunk
            // 
            this.C_MainMenu_Scheme_CreateResChunk.Name = "C_MainMenu_Scheme_CreateResChunk";
            this.C_MainMenu_Scheme_CreateResChunk.Size = new System.Drawing.Size(241, 22);
            this.C_MainMenu_Scheme_CreateResChunk.Text = "生成选中文件前端资源(合并)";
            this.C_MainMenu_Scheme_CreateResChunk.Click += new System.EventHandler(this.C_MainMenu_Scheme_CreateResChunk_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(238, 6);
            // 
            // C_ContextMenu_Data_CreateJava
            // 
            this.C_ContextMenu_Data_CreateJava.Name = "C_ContextMenu_Data_CreateJava";
            this.C_ContextMenu_Data_CreateJava.Size = new System.Drawing.Size(241, 22);
            this.C_ContextMenu_Data_CreateJava.Text = "生成Java资源";
            this.C_ContextMenu_Data_CreateJava.Click += new System.EventHandler(this.C_ContextMenu_Data_CreateJava_Click);
            // 
            // C_ContextMenu_Data_CreateAS
            // 
            this.C_ContextMenu_Data_CreateAS.Name = "C_ContextMenu_Data_CreateAS";
            this.C_ContextMenu_Data_CreateAS.Size = new System.Drawing.Size(241, 22);
            this.C_ContextMenu_Data_CreateAS.Text = "生成As资源";
            this.C_ContextMenu_Data_CreateAS.Click += new System.EventHandler(this.C_ContextMenu_Data_CreateAS_Click);
            // 
            // C_MainMenu_Message
            // 
            this.C_MainMenu_Message.Name = "C_MainMenu_Message";
            this.C_MainMenu_Message.Size = new System.Drawing.Size(64, 21);
            this.C_MainMenu_Message.Text = "消息(&M)";
            this.C_MainMenu_Message.Click += new System.EventHandler(this.C_MainMenu_Message_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 683);
            this.panel1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(250, 683);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 513);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "策划数值文档列表";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.C_ComboBox_ExcelFile, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(224, 493);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // C_ComboBox_ExcelFile
            // 
            this.C_ComboBox_ExcelFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.C_ComboBox_ExcelFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C_ComboBox_ExcelFile.FormattingEnabled = true;
            this.C_ComboBox_ExcelFile.Location = new System.Drawing.Point(6, 3);
            this.C_ComboBox_ExcelFile.MaxDropDownItems = 12;
            this.C_ComboBox_ExcelFile.Name = "C_ComboBox_ExcelFile";
            this.C_ComboBox_ExcelFile.Size = new System.Drawing.Size(212, 20);
            this.C_ComboBox_ExcelFile.TabIndex = 1;
            this.C_ComboBox_ExcelFile.SelectedIndexChanged += new System.EventHandler(this.C_ComboBox_ExcelFile_SelectedIndexChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.C_CheckList_Table);
            this.panel5.Controls.Add(this.C_TextBox_FilterSheet);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 28);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(218, 462);
            this.panel5.TabIndex = 4;
            // 
            // C_CheckList_Table
            // 
            this.C_CheckList_Table.ContextMenuStrip = this.C_ContextMenu_Table;
            this.C_CheckList_Table.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_CheckList_Table.FormattingEnabled = true;
            this.C_CheckList_Table.Location = new System.Drawing.Point(0, 21);
            this.C_CheckList_Table.Name = "C_CheckList_Table";
            this.C_CheckList_Table.Size = new System.Drawing.Size(218, 441);
            this.C_CheckList_Table.TabIndex = 4;
            this.C_CheckList_Table.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.C_CheckList_Table_ItemCheck);
            // 
            // C_ContextMenu_Table
            // 
            this.C_ContextMenu_Table.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_ContextMenuItem_ViewData,
            this.toolStripMenuItem2,
            this.C_ContextMenuItem_ViewCreateTableText,
            this.C_ContextMenuItem_ViewInsertText});
            this.C_ContextMenu_Table.Name = "C_ContextMenu_Table";
            this.C_ContextMenu_Table.Size = new System.Drawing.Size(137, 76);
            this.C_ContextMenu_Table.Opening += new System.ComponentModel.CancelEventHandler(this.C_ContextMenu_Table_Opening);
            // 
            // C_ContextMenuItem_ViewData
            // 
            this.C_ContextMenuItem_ViewData.Name = "C_ContextMenuItem_ViewData";
            this.C_ContextMenuItem_ViewData.Size = new System.Drawing.Size(136, 22);
            this.C_ContextMenuItem_ViewData.Text = "查看文件";
            this.C_ContextMenuItem_ViewData.Click += new System.EventHandler(this.C_ContextMenuItem_ViewData_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
            // 
            // C_ContextMenuItem_ViewCreateTableText
            // 
            this.C_ContextMenuItem_ViewCreateTableText.Name = "C_ContextMenuItem_ViewCreateTableText";
            this.C_ContextMenuItem_ViewCreateTableText.Size = new System.Drawing.Size(136, 22);
            this.C_ContextMenuItem_ViewCreateTableText.Text = "查看表代码";
            this.C_ContextMenuItem_ViewCreateTableText.Click += new System.EventHandler(this.C_ContextMenuItem_ViewCreateTableText_Click);
            // 
            // C_ContextMenuItem_ViewInsertText
            // 
            this.C_ContextMenuItem_ViewInsertText.Name = "C_ContextMenuItem_ViewInsertText";
            this.C_ContextMenuItem_ViewInsertText.Size = new System.Drawing.Size(136, 22);
            this.C_ContextMenuItem_ViewInsertText.Text = "查看数据";
            this.C_ContextMenuItem_ViewInsertText.Click += new System.EventHandler(this.C_ContextMenuItem_ViewInsertText_Click);
            // 
            // C_TextBox_FilterSheet
            // 
            this.C_TextBox_FilterSheet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.C_TextBox_FilterSheet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.C_TextBox_FilterSheet.Dock = System.Windows.Forms.DockStyle.Top;
            this.C_TextBox_FilterSheet.Location = new System.Drawing.Point(0, 0);
            this.C_TextBox_FilterSheet.Name = "C_TextBox_FilterSheet";
            this.C_TextBox_FilterSheet.Size = new System.Drawing.Size(218, 21);
            this.C_TextBox_FilterSheet.TabIndex = 3;
            this.C_TextBox_FilterSheet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.C_TextBox_FilterSheet_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(10, 543);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 130);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据库";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(224, 110);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.C_ComboBox_Database);
            this.panel2.Controls.Add(this.C_Button_Database_Del);
            this.panel2.Controls.Add(this.C_Button_Database_Update);
            this.panel2.Controls.Add(this.C_Button_Database_Add);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(218, 29);
            this.panel2.TabIndex = 1;
            // 
            // C_ComboBox_Database
            // 
            this.C_ComboBox_Database.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C_ComboBox_Database.FormattingEnabled = true;
            this.C_ComboBox_Database.Location = new System.Drawing.Point(3, 4);
            this.C_ComboBox_Database.Name = "C_ComboBox_Database";
            this.C_ComboBox_Database.Size = new System.Drawing.Size(121, 20);
            this.C_ComboBox_Database.TabIndex = 0;
            this.C_ComboBox_Database.SelectedIndexChanged += new System.EventHandler(this.C_ComboBox_Database_SelectedIndexChanged);
            // 
            // C_Button_Database_Del
            // 
            this.C_Button_Database_Del.Location = new System.Drawing.Point(187, 3);
            this.C_Button_Database_Del.Name = "C_Button_Database_Del";
            this.C_Button_Database_Del.Size = new System.Drawing.Size(28, 23);
            this.C_Button_Database_Del.TabIndex = 2;
            this.C_Button_Database_Del.Text = "删";
            this.C_Button_Database_Del.UseVisualStyleBackColor = true;
            this.C_Button_Database_Del.Click += new System.EventHandler(this.C_Button_Database_Del_Click);
            // 
            // C_Button_Database_Update
            // 
            this.C_Button_Database_Update.Location = new System.Drawing.Point(159, 3);
            this.C_Button_Database_Update.Name = "C_Button_Database_Update";
            this.C_Button_Database_Update.Size = new System.Drawing.Size(28, 23);
            this.C_Button_Database_Update.TabIndex = 2;
            this.C_Button_Database_Update.Text = "改";
            this.C_Button_Database_Update.UseVisualStyleBackColor = true;
            this.C_Button_Database_Update.Click += new System.EventHandler(this.C_Button_Database_Update_Click);
            // 
            // C_Button_Database_Add
            // 
            this.C_Button_Database_Add.Location = new System.Drawing.Point(130, 3);
            this.C_Button_Database_Add.Name = "C_Button_Database_Add";
            this.C_Button_Database_Add.Size = new System.Drawing.Size(28, 23);
            this.C_Button_Database_Add.TabIndex = 2;
            this.C_Button_Database_Add.Text = "增";
            this.C_Button_Database_Add.UseVisualStyleBackColor = true;
            this.C_Button_Database_Add.Click += new System.EventHandler(this.C_Button_Database_Add_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.C_Label_Database_Username);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Controls.Add(this.C_Label_Database_Database);
            this.panel4.Controls.Add(this.C_Label_Database_IPAddress);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(218, 69);
            this.panel4.TabIndex = 2;
            // 
            // C_Label_Database_Username
            // 
            this.C_Label_Database_Username.AutoSize = true;
            this.C_Label_Database_Username.Location = new System.Drawing.Point(61, 52);
            this.C_Label_Database_Username.Name = "C_Label_Database_Username";
            this.C_Label_Database_Username.Size = new System.Drawing.Size(29, 12);
            this.C_Label_Database_Username.TabIndex = 0;
            this.C_Label_Database_Username.Text = "(空)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "用户名：";
            // 
            // C_Label_Database_Database
            // 
            this.C_Label_Database_Database.AutoSize = true;
            this.C_Label_Database_Database.Location = new System.Drawing.Point(61, 29);
            this.C_Label_Database_Database.Name = "C_Label_Database_Database";
            this.C_Label_Database_Database.Size = new System.Drawing.Size(29, 12);
            this.C_Label_Database_Database.TabIndex = 0;
            this.C_Label_Database_Database.Text = "(空)";
            // 
            // C_Label_Database_IPAddress
            // 
            this.C_Label_Database_IPAddress.AutoSize = true;
            this.C_Label_Database_IPAddress.Location = new System.Drawing.Point(61, 6);
            this.C_Label_Database_IPAddress.Name = "C_Label_Database_IPAddress";
            this.C_Label_Database_IPAddress.Size = new System.Drawing.Size(29, 12);
            this.C_Label_Database_IPAddress.TabIndex = 0;
            this.C_Label_Database_IPAddress.Text = "(空)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "数据库：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "地址：";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.C_TextBox_Log);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(250, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(758, 683);
            this.panel3.TabIndex = 3;
            // 
            // C_TextBox_Log
            // 
            this.C_TextBox_Log.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.C_TextBox_Log.DetectUrls = false;
            this.C_TextBox_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_TextBox_Log.Location = new System.Drawing.Point(0, 0);
            this.C_TextBox_Log.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.C_TextBox_Log.Name = "C_TextBox_Log";
            this.C_TextBox_Log.ReadOnly = true;
            this.C_TextBox_Log.Size = new System.Drawing.Size(758, 683);
            this.C_TextBox_Log.TabIndex = 0;
            this.C_TextBox_Log.Text = "";
            this.C_TextBox_Log.WordWrap = false;
            // 
            // C_Status_Main
            // 
            this.C_Status_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.C_Status_Main_Label_Folder,
            this.C_Status_Main_Folder});
            this.C_Status_Main.Location = new System.Drawing.Point(0, 708);
            this.C_Status_Main.Name = "C_Status_Main";
            this.C_Status_Main.Size = new System.Drawing.Size(1008, 22);
            this.C_Status_Main.TabIndex = 4;
            this.C_Status_Main.Text = "statusStrip1";
            // 
            // C_Status_Main_Label_Folder
            // 
            this.C_Status_Main_Label_Folder.Name = "C_Status_Main_Label_Folder";
            this.C_Status_Main_Label_Folder.Size = new System.Drawing.Size(68, 17);
            this.C_Status_Main_Label_Folder.Text = "文件路径：";
            // 
            // C_Status_Main_Folder
            // 
            this.C_Status_Main_Folder.IsLink = true;
            this.C_Status_Main_Folder.Name = "C_Status_Main_Folder";
            this.C_Status_Main_Folder.Size = new System.Drawing.Size(0, 17);
            this.C_Status_Main_Folder.Click += new System.EventHandler(this.C_Status_Main_Folder_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.C_MainMenu);
            this.Controls.Add(this.C_Status_Main);
            this.MainMenuStrip = this.C_MainMenu;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "资源工具 Ver 2016.08.04";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.C_MainMenu.ResumeLayout(false);
            this.C_MainMenu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.C_ContextMenu_Table.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.C_Status_Main.ResumeLayout(false);
            this.C_Status_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip C_MainMenu;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_File;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RichTextBox C_TextBox_Log;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ComboBox C_ComboBox_ExcelFile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_SetExcelFold;
        private System.Windows.Forms.StatusStrip C_Status_Main;
        private System.Windows.Forms.ToolStripStatusLabel C_Status_Main_Label_Folder;
        private System.Windows.Forms.ToolStripStatusLabel C_Status_Main_Folder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_ReloadFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Exit;
        private System.Windows.Forms.ContextMenuStrip C_ContextMenu_Table;
        private System.Windows.Forms.ToolStripMenuItem C_ContextMenuItem_ViewData;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem C_ContextMenuItem_ViewCreateTableText;
        private System.Windows.Forms.ToolStripMenuItem C_ContextMenuItem_ViewInsertText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox C_ComboBox_Database;
        private System.Windows.Forms.Button C_Button_Database_Del;
        private System.Windows.Forms.Button C_Button_Database_Update;
        private System.Windows.Forms.Button C_Button_Database_Add;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label C_Label_Database_Username;
        private System.Windows.Forms.Label C_Label_Database_Database;
        private System.Windows.Forms.Label C_Label_Database_IPAddress;
        private System.Windows.Forms.ToolStripMenuItem 策划ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Scheme_CreateTable;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Scheme_InsertData;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Scheme_CreateRes;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_BaseConfig;
        private System.Windows.Forms.TextBox C_TextBox_FilterSheet;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckedListBox C_CheckList_Table;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem C_ContextMenu_Data_CreateJava;
        private System.Windows.Forms.ToolStripMenuItem C_ContextMenu_Data_CreateAS;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Message;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_ReloadSelected;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Scheme_CreateResChunk;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Scheme_MergeAllRes;
        private System.Windows.Forms.ToolStripMenuItem C_MainMenu_Scheme_MergeAllRes_Compress;
    }
}
