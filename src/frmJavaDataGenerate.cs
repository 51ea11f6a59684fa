/*
 * A Windows Forms dialog that edits a list of named Java data generation profiles and runs
 * generation over the sheet list its caller passes in. The profiles live in a config object
 * fetched from ConfigManager, and m_info always points at the element of m_config.Info that is
 * currently shown. Picking a combo entry copies that profile into the controls. Save copies the
 * controls back into m_info and persists the whole config, and Generate hands m_info and the
 * sheets to JavaDataGenerateManager. Add, rename and delete change the combo items and
 * m_config.Info together, so combo index i keeps matching list element i.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ResourceTools
{
    public class frmJavaDataGenerate : Form
    {
        private log4net.ILog log = log4net.LogManager.GetLogger(typeof(frmJavaDataGenerate));

        /// <summary>
        /// Sheets supplied by the caller; they are passed unchanged to the generator and not read
        /// anywhere else.
        /// </summary>
        private List<ExcelSheetInfo> m_dataList;

        /// <summary>
        /// The selected profile itself, not a copy: it is the same reference held in m_config.Info
        /// and in the combo items, so Save changes the stored list in place.
        /// </summary>
        private JavaDataGenerateInfo m_info;
        private JavaDataGenerateConfig m_config;

        public frmJavaDataGenerate(List<ExcelSheetInfo> dataList)
        {
            m_dataList = dataList;

            InitializeComponent();
        }

        private void frmJavaData_Load(object sender, EventArgs e)
        {
            // Seeds a default profile when the list is empty and saves it at once, so the combo
            // below always gets at least one item.
            m_config = (JavaDataGenerateConfig)ConfigManager.GetMe().GetConfig(ConfigType.JavaDataGenerate);

            if (m_config.Info.Count == 0)
            {
                m_info = new JavaDataGenerateInfo();
                m_info.Caption = "默认配制";
                m_info.DataConfigFile = "data-config.xml";
                m_info.BaseDao = "DataBaseDao";
                m_info.BasicPackage = "com.game.data";
                m_info.DataManager = "com.game.data.manager.DataManager";

                m_info.DatabaseConfig.Database = "game_data";
                m_info.DatabaseConfig.DbType = DbType.MySql;
                m_info.DatabaseConfig.IPAddress = "192.168.1.120";
                m_info.DatabaseConfig.Password = "game";
                m_info.DatabaseConfig.Port = 3306;
                m_info.DatabaseConfig.Username = "game";

                m_config.LastIndex = 0;

                m_config.Info.Add(m_info);
                m_config.Save();
            }

            // Items are added in list order, so combo index i is m_config.Info[i].
            m_config.Info.ForEach((v) =>
            {
                C_ComboBox_Config.Items.Add(v);
            });

            // Clamps a stale index. For example, LastIndex 5 with 3 items becomes 2. A stored -1
            // passes unchanged and leaves nothing selected.
            if (m_config.LastIndex >= C_ComboBox_Config.Items.Count)
            {
                m_config.LastIndex = C_ComboBox_Config.Items.Count - 1;
            }

            // Changing the selection raises SelectedIndexChanged, which runs LoadConfig. The
            // TextChanged hooks are attached only after this, so filling the text boxes here does
            // not enable Save.
            C_ComboBox_Config.SelectedIndex = m_config.LastIndex;
            // The overlap check box is hooked in InitializeComponent, so its change on this load
            // is undone here.
            C_Button_Save.Enabled = false;

            // The lambda is declared null first so it can call itself. It walks every nested
            // container (group boxes, the table layout panel) and hooks each TextBox it finds to
            // ConfigValueChanged.
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control c in controls)
                {
                    TextBox t = c as TextBox;

                    if (t != null)
                    {
                        c.TextChanged += ConfigValueChanged;
                    }
                    else
                    {
                        func(c.Controls);
                    }
                }
            };

            func(this.Controls);
        }

        #region 功能：清除控件
        /// <summary>
        /// 清除所有配置控件
        /// </summary>
        private void ClearAllConfigControl()
        {
            // Uses the same recursive walk as the load handler. Once load has hooked TextChanged,
            // blanking a non-empty box here also enables the Save button.
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control c in controls)
                {
                    TextBox t = c as TextBox;

                    if (t != null)
                    {
                        c.Text = string.Empty;
                    }
                    else
                    {
                        func(c.Controls);
                    }
                }
            };

            func(this.Controls);

            // Unchecking raises CheckedChanged when the box was checked, which also enables Save.
            C_CheckBox_Overlap.Checked = false;
        }
        #endregion

        #region 功能：载入当前配置
        /// <summary>
        /// 将指定索引的配置信息载入到控件中
        /// </summary>
        private void LoadConfig(int idx)
        {
            // An index out of range, including the -1 left after deleting the last profile,
            // disables delete and rename and blanks the controls.
            if (idx > -1 && m_config.Info.Count > idx)
            {
                m_info = m_config.Info[idx];
                
                C_TextBox_Folder.Text = m_info.JavaFolder;
                C_TextBox_DbConfig.Text = m_info.DataConfigFile;
                C_TextBox_BaseDao.Text = m_info.BaseDao;
                C_TextBox_BasicPackage.Text = m_info.BasicPackage;
                C_TextBox_DataManager.Text = m_info.DataManager;

                C_CheckBox_Overlap.Checked = m_info.IsOverlap;

                C_TextBox_Data_Address.Text = m_info.DatabaseConfig.IPAddress;

                // The port box has Minimum 1 and Maximum 65535, and its Value setter throws
                // outside that range. An invalid stored port is therefore replaced first: 0
                // becomes 3306, and 70000 becomes 3306. The replacement is only in memory until
                // the next Save.
                if (m_info.DatabaseConfig.Port > 65535 || m_info.DatabaseConfig.Port < 1)
                {
                    m_info.DatabaseConfig.Port = 3306;
                }
                C_Numeric_Data_Port.Value = m_info.DatabaseConfig.Port;

                C_TextBox_Data_DataName.Text = m_info.DatabaseConfig.Database;
                C_TextBox_Data_Username.Text = m_info.DatabaseConfig.Username;
                C_TextBox_Data_Password.Text = m_info.DatabaseConfig.Password;

                // The window title and the group box caption both show the profile caption, so a
                // rename shows up once this runs again.
                this.Text = string.Format("根据 {0} 配制生成相关文件", m_info.Caption);
                C_GroupBox_Basic.Text = string.Format("{0} 配制基本信息", m_info.Caption);
            }
            else
            {
                C_Button_DelConfig.Enabled = false;
                C_Button_UpdateConfig.Enabled = false;
                
                ClearAllConfigControl();
            }
        }
        #endregion

        #region 事件：改变Java 目录时发生
        private void C_Button_Folder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "请选择要生成文件的目录。";

            if (folder.ShowDialog() == DialogResult.OK)
            {
                // A trailing backslash is appended to the chosen path. This text box is read-only,
                // so this button is the only way its text changes, and that change enables Save.
                C_TextBox_Folder.Text = folder.SelectedPath + "\\";
            }
        }
        #endregion

        #region 事件：某个配制项目改变时发生
        /// <summary>
        /// Shared by every text box's TextChanged and by the overlap check box's CheckedChanged.
        /// </summary>
        private void ConfigValueChanged(object sender, EventArgs e)
        {
            if (!C_Button_Save.Enabled)
            {
                C_Button_Save.Enabled = true;
            }
        }
        #endregion

        #region 事件：点击保存按钮时发生
        private void C_Button_Save_Click(object sender, EventArgs e)
        {
            bool validate = true;

            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control c in controls)
                {
                    TextBox t = c as TextBox;

                    if (t != null)
                    {
                        // A box holding only whitespace counts as blank. The break stops scanning
                        // only the container being walked at that point, so the message is shown
                        // only while validate still holds.
                        if (validate && t.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("保存失败，请正确设置相关信息。");
                            validate = false;

                            break;
                        }
                    }
                    else
                    {
                        func(c.Controls);
                    }
                }
            };

            func(this.Controls);

            // Every field is copied back from the controls. The port comes from the decimal value,
            // which the control's range keeps within 1..65535.
            if (validate)
            {
                m_info.JavaFolder = C_TextBox_Folder.Text;
                m_info.DataConfigFile = C_TextBox_DbConfig.Text;
                m_info.BaseDao = C_TextBox_BaseDao.Text;
                m_info.BasicPackage = C_TextBox_BasicPackage.Text;
                m_info.DataManager = C_TextBox_DataManager.Text;

                m_info.IsOverlap = C_CheckBox_Overlap.Checked;

                m_info.DatabaseConfig.IPAddress = C_TextBox_Data_Address.Text;
                m_info.DatabaseConfig.Port = (int)C_Numeric_Data_Port.Value;
                m_info.DatabaseConfig.Database = C_TextBox_Data_DataName.Text;
                m_info.DatabaseConfig.Username = C_TextBox_Data_Username.Text;
                m_info.DatabaseConfig.Password = C_TextBox_Data_Password.Text;

                // m_info is an element of m_config.Info, so saving the config persists this edit.
                // Save stays disabled until the next change.
                m_config.Save();

                C_Button_Save.Enabled = false;
            }
        }
        #endregion

        #region 事件：点击生成按钮时发生
        private void C_Button_Generate_Click(object sender, EventArgs e)
        {
            // Uses the same blank-box check as Save, with its own message.
            bool validate = true;

            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control c in controls)
                {
                    TextBox t = c as TextBox;

                    if (t != null)
                    {
                        if (validate && t.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请正确设置相关信息后在进行生成操作。");
                            validate = false;

                            break;
                        }
                    }
                    else
                    {
                        func(c.Controls);
                    }
                }
            };

            func(this.Controls);

            // The check runs on the boxes, but generation reads m_info. Unsaved edits in the boxes
            // are therefore not used; only the values last loaded or saved are.
            if (validate)
            {
                // At least one of Bean, DAO or Container must be ticked; Revise alone is not
                // enough.
                if (C_CheckBox_Bean.Checked || C_CheckBox_DAO.Checked || C_CheckBox_Container.Checked)
                {
                    JavaDataGenerateManager m = new JavaDataGenerateManager(m_info);
                    // The handler is attached before Start so prompts raised while generating
                    // reach Generate_Hint.
                    m.Hint += Generate_Hint;

                    m.SetGenerateBean(C_CheckBox_Bean.Checked);
                    m.SetGenerateContainer(C_CheckBox_Container.Checked);
                    m.SetGenerateDAO(C_CheckBox_DAO.Checked);
                    m.SetGenerateRevise(C_CheckBox_Revise.Checked);
                    m.SetSheetInfoList(m_dataList);

                    m.Start();

                    // Setting DialogResult closes the form when it was shown modally.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("请选择要生成的操作。");
                }
            }
        }
        #endregion

        #region 事件：生成处理过程中弹出提示消息时发生
        /// <summary>
        /// Answering Yes lets the generator go on; any other answer sets Cancel so it stops that
        /// step.
        /// </summary>
        private void Generate_Hint(object sender, HintEventArgs e)
        {
            if (MessageBox.Show(this, e.Message, "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 事件：改变配置选项时发生
        private void C_ComboBox_Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Delete and rename are usable only while something is selected. Going to -1 leaves
            // the controls showing the previous profile.
            C_Button_DelConfig.Enabled = C_ComboBox_Config.SelectedIndex > -1;
            C_Button_UpdateConfig.Enabled = C_ComboBox_Config.SelectedIndex > -1;

            if (C_ComboBox_Config.SelectedIndex > -1)
            {
                LoadConfig(C_ComboBox_Config.SelectedIndex);
            }
        }
        #endregion

        #region 功能：添加配置标题
        /// <summary>
        /// Captions must be unique under an exact, case-sensitive match. On a duplicate, the dialog
        /// is disposed before the early return.
        /// </summary>
        private void C_Button_AddTitle_Click(object sender, EventArgs e)
        {
            frmAdd f = new frmAdd();
            f.Text = "添加Java数据生成配制的标题";

            if (f.ShowDialog() == DialogResult.OK)
            {
                JavaDataGenerateInfo info = new JavaDataGenerateInfo();
                info.Caption = f.TextValue;

                if (m_config.Info.Exists((v) =>
                {
                    return v.Caption.Equals(info.Caption);
                }))
                {
                    MessageBox.Show("已存在相同的配制信息。");
                    f.Dispose();

                    return;
                }

                // Port starts at 1, inside 1..65535, so LoadConfig shows it as is rather than
                // resetting it to 3306.
                info.DatabaseConfig.Port = 1;

                m_config.Info.Add(info);
                // The profile is appended to both the list and the combo so their indices stay
                // aligned. Items.Add returns the new index, and selecting it loads the new profile
                // through SelectedIndexChanged.
                m_config.LastIndex = m_config.Info.Count - 1;

                m_config.Save();

                C_ComboBox_Config.SelectedIndex = C_ComboBox_Config.Items.Add(info);
            }
            f.Dispose();
        }
        #endregion

        #region 功能：删除当前选择的配制
        private void C_Button_DelConfig_Click(object sender, EventArgs e)
        {
            // Acts on m_info, the loaded profile, which the guard ties to a valid selection.
            int idx = C_ComboBox_Config.SelectedIndex;

            if (idx > -1 && m_config.Info.Count > idx)
            {
                DialogResult result = MessageBox.Show(string.Format("是否要删除 {0} 配制信息？", m_info.Caption), "提示", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    // Removal is by reference from both the combo and the list, which keeps their
                    // orders matching.
                    C_ComboBox_Config.Items.Remove(m_info);

                    m_config.Info.Remove(m_info);

                    C_ComboBox_Config.SelectedIndex = (m_config.Info.Count > 0) ? 0 : -1;

                    m_config.LastIndex = C_ComboBox_Config.SelectedIndex;

                    m_config.Save();

                    // LoadConfig is called directly whatever the selection change above did. With
                    // -1 it blanks the controls and disables delete and rename.
                    LoadConfig(m_config.LastIndex);
                }
            }
        }
        #endregion

        #region 功能：更新配制信息的标题
        private void C_Button_UpdateConfig_Click(object sender, EventArgs e)
        {
            frmAdd f = new frmAdd();
            f.Text = "请输入要修改的标题";
            f.TextValue = m_info.Caption;

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The current profile is excluded from the duplicate test, so keeping its own
                // caption is allowed.
                if (m_config.Info.Exists((v) =>
                {
                    return v != m_info && v.Caption.Equals(f.TextValue);
                }))
                {
                    MessageBox.Show("已存在相同的配制信息。");
                    f.Dispose();

                    return;
                }

                m_info.Caption = f.TextValue;
                m_config.Save();

                int idx = C_ComboBox_Config.SelectedIndex;

                // The same object is taken out and put back at its old index, keeping the combo
                // aligned with m_config.Info. Reselecting it raises SelectedIndexChanged, whose
                // LoadConfig refreshes the title and group box caption.
                C_ComboBox_Config.Items.Remove(m_info);
                C_ComboBox_Config.Items.Insert(idx, m_info);

                C_ComboBox_Config.SelectedIndex = idx;
            }
            f.Dispose();
        }
        #endregion

        #region 窗体设计器生成的代码
        private IContainer components = null;

        private GroupBox C_GroupBox_Basic;
        private TextBox C_TextBox_DataManager;
        private Label label3;
        private TextBox C_TextBox_BasicPackage;
        private Label label2;
        private TextBox C_TextBox_Folder;
        private Label label4;
        private TextBox C_TextBox_DbConfig;
        private Label label1;
        private Button C_Button_Folder;
        private GroupBox C_GroupBox_Data;
        private TextBox C_TextBox_Data_Password;
        private TextBox C_TextBox_Data_Username;
        private TextBox C_TextBox_Data_DataName;
        private Label label10;
        private Label label9;
        private TextBox C_TextBox_Data_Address;
        private Label label7;
        private Label label6;
        private Label label5;
        private CheckBox C_CheckBox_Overlap;
        private GroupBox C_GroupBox_Generate;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox C_CheckBox_Bean;
        private CheckBox C_CheckBox_DAO;
        private CheckBox C_CheckBox_Container;
        private Button C_Button_Generate;
        private Button C_Button_Cancel;
        private NumericUpDown C_Numeric_Data_Port;
        private Button C_Button_Save;
        private GroupBox C_GroupBox_Config;
        private ComboBox C_ComboBox_Config;
        private Label label8;
        private Button C_Button_AddTitle;
        private Button C_Button_UpdateConfig;
        private Button C_Button_DelConfig;
        private TextBox C_TextBox_BaseDao;
        private Label label11;
        private CheckBox C_CheckBox_Revise;

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only base.Dispose has
        /// work to do.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets the rules the handlers rely on. The port range is 1..65535
        /// with 3306 as default, and Save and delete/rename start disabled. Revise starts checked
        /// and disabled, and the overlap box's CheckedChanged goes to ConfigValueChanged. Enter
        /// triggers Generate, and Escape closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.C_GroupBox_Basic = new GroupBox();
            this.C_Button_Folder = new Button();
            this.C_TextBox_DataManager = new TextBox();
            this.label3 = new Label();
            this.C_TextBox_BasicPackage = new TextBox();
            this.label2 = new Label();
            this.C_TextBox_Folder = new TextBox();
            this.label4 = new Label();
            this.C_TextBox_BaseDao = new TextBox();
            this.C_TextBox_DbConfig = new TextBox();
            this.label11 = new Label();
            this.label1 = new Label();
            this.C_GroupBox_Data = new GroupBox();
            this.C_Numeric_Data_Port = new NumericUpDown();
            this.C_TextBox_Data_Password = new TextBox();
            this.C_TextBox_Data_Username = new TextBox();
            this.C_TextBox_Data_DataName = new TextBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.C_TextBox_Data_Address = new TextBox();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.C_CheckBox_Overlap = new CheckBox();
            this.C_GroupBox_Generate = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.C_CheckBox_Bean = new CheckBox();
            this.C_CheckBox_DAO = new CheckBox();
            this.C_CheckBox_Container = new CheckBox();
            this.C_CheckBox_Revise = new CheckBox();
            this.C_Button_Generate = new Button();
            this.C_Button_Cancel = new Button();
            this.C_Button_Save = new Button();
            this.C_GroupBox_Config = new GroupBox();
            this.C_Button_DelConfig = new Button();
            this.C_Button_UpdateConfig = new Button();
            this.C_Button_AddTitle = new Button();
            this.C_ComboBox_Config = new ComboBox();
            this.label8 = new Label();
            this.C_GroupBox_Basic.SuspendLayout();
            this.C_GroupBox_Data.SuspendLayout();
            ((ISupportInitialize)(this.C_Numeric_Data_Port)).BeginInit();
            this.C_GroupBox_Generate.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.C_GroupBox_Config.SuspendLayout();
            this.SuspendLayout();
            // 
            // C_GroupBox_Basic
            // 
            this.C_GroupBox_Basic.Controls.Add(this.C_Button_Folder);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_DataManager);
            this.C_GroupBox_Basic.Controls.Add(this.label3);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_BasicPackage);
            this.C_GroupBox_Basic.Controls.Add(this.label2);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_Folder);
            this.C_GroupBox_Basic.Controls.Add(this.label4);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_BaseDao);
            this.C_GroupBox_Basic.Controls.Add(this.C_TextBox_DbConfig);
            this.C_GroupBox_Basic.Controls.Add(this.label11);
            this.C_GroupBox_Basic.Controls.Add(this.label1);
            this.C_GroupBox_Basic.Location = new Point(12, 12);
            this.C_GroupBox_Basic.Name = "C_GroupBox_Basic";
            this.C_GroupBox_Basic.Size = new Size(386, 134);
            this.C_GroupBox_Basic.TabIndex = 0;
            this.C_GroupBox_Basic.TabStop = false;
            this.C_GroupBox_Basic.Text = "基本设置";
            // 
            // C_Button_Folder
            // 
            this.C_Button_Folder.Location = new Point(343, 19);
            this.C_Button_Folder.Name = "C_Button_Folder";
            this.C_Button_Folder.Size = new Size(27, 22);
            this.C_Button_Folder.TabIndex = 5;
            this.C_Button_Folder.Text = "+";
            this.C_Button_Folder.UseVisualStyleBackColor = true;
            this.C_Button_Folder.Click += new EventHandler(this.C_Button_Folder_Click);
            // 
            // C_TextBox_DataManager
            // 
            this.C_TextBox_DataManager.Location = new Point(120, 101);
            this.C_TextBox_DataManager.Name = "C_TextBox_DataManager";
            this.C_TextBox_DataManager.Size = new Size(250, 21);
            this.C_TextBox_DataManager.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(34, 105);
            this.label3.Name = "label3";
            this.label3.Size = new Size(83, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "DataManager：";
            // 
            // C_TextBox_BasicPackage
            // 
            this.C_TextBox_BasicPackage.Location = new Point(120, 74);
            this.C_TextBox_BasicPackage.Name = "C_TextBox_BasicPackage";
            this.C_TextBox_BasicPackage.Size = new Size(250, 21);
            this.C_TextBox_BasicPackage.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(64, 78);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Java包：";
            // 
            // C_TextBox_Folder
            // 
            this.C_TextBox_Folder.Location = new Point(120, 20);
            this.C_TextBox_Folder.Name = "C_TextBox_Folder";
            this.C_TextBox_Folder.ReadOnly = true;
            this.C_TextBox_Folder.Size = new Size(220, 21);
            this.C_TextBox_Folder.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(28, 24);
            this.label4.Name = "label4";
            this.label4.Size = new Size(89, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Java Src目录：";
            // 
            // C_TextBox_BaseDao
            // 
            this.C_TextBox_BaseDao.Location = new Point(277, 47);
            this.C_TextBox_BaseDao.Name = "C_TextBox_BaseDao";
            this.C_TextBox_BaseDao.Size = new Size(93, 21);
            this.C_TextBox_BaseDao.TabIndex = 2;
            // 
            // C_TextBox_DbConfig
            // 
            this.C_TextBox_DbConfig.Location = new Point(120, 47);
            this.C_TextBox_DbConfig.Name = "C_TextBox_DbConfig";
            this.C_TextBox_DbConfig.Size = new Size(93, 21);
            this.C_TextBox_DbConfig.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(219, 51);
            this.label11.Name = "label11";
            this.label11.Size = new Size(59, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "BaseDao：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(16, 51);
            this.label1.Name = "label1";
            this.label1.Size = new Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "数据库配制文件：";
            // 
            // C_GroupBox_Data
            // 
            this.C_GroupBox_Data.Controls.Add(this.C_Numeric_Data_Port);
            this.C_GroupBox_Data.Controls.Add(this.C_TextBox_Data_Password);
            this.C_GroupBox_Data.Controls.Add(this.C_TextBox_Data_Username);
            this.C_GroupBox_Data.Controls.Add(this.C_TextBox_Data_DataName);
            this.C_GroupBox_Data.Controls.Add(this.label10);
            this.C_GroupBox_Data.Controls.Add(this.label9);
            this.C_GroupBox_Data.Controls.Add(this.C_TextBox_Data_Address);
            this.C_GroupBox_Data.Controls.Add(this.label7);
            this.C_GroupBox_Data.Controls.Add(this.label6);
            this.C_GroupBox_Data.Controls.Add(this.label5);
            this.C_GroupBox_Data.Location = new Point(12, 152);
            this.C_GroupBox_Data.Name = "C_GroupBox_Data";
            this.C_GroupBox_Data.Size = new Size(386, 133);
            this.C_GroupBox_Data.TabIndex = 1;
            this.C_GroupBox_Data.TabStop = false;
            this.C_GroupBox_Data.Text = "数据库基本设置";
            // 
            // C_Numeric_Data_Port
            // 
            this.C_Numeric_Data_Port.Location = new Point(308, 20);
            this.C_Numeric_Data_Port.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.C_Numeric_Data_Port.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.C_Numeric_Data_Port.Name = "C_Numeric_Data_Port";
            this.C_Numeric_Data_Port.Size = new Size(62, 21);
            this.C_Numeric_Data_Port.TabIndex = 2;
            this.C_Numeric_Data_Port.Value = new decimal(new int[] { 3306, 0, 0, 0 });
            // 
            // C_TextBox_Data_Password
            // 
            this.C_TextBox_Data_Password.Location = new Point(120, 101);
            this.C_TextBox_Data_Password.Name = "C_TextBox_Data_Password";
            this.C_TextBox_Data_Password.Size = new Size(165, 21);
            this.C_TextBox_Data_Password.TabIndex = 5;
            // 
            // C_TextBox_Data_Username
            // 
            this.C_TextBox_Data_Username.Location = new Point(120, 74);
            this.C_TextBox_Data_Username.Name = "C_TextBox_Data_Username";
            this.C_TextBox_Data_Username.Size = new Size(165, 21);
            this.C_TextBox_Data_Username.TabIndex = 4;
            // 
            // C_TextBox_Data_DataName
            // 
            this.C_TextBox_Data_DataName.Location = new Point(120, 47);
            this.C_TextBox_Data_DataName.Name = "C_TextBox_Data_DataName";
            this.C_TextBox_Data_DataName.Size = new Size(165, 21);
            this.C_TextBox_Data_DataName.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(73, 105);
            this.label10.Name = "label10";
            this.label10.Size = new Size(41, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "密码：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(61, 78);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "用户名：";
            // 
            // C_TextBox_Data_Address
            // 
            this.C_TextBox_Data_Address.Location = new Point(120, 20);
            this.C_TextBox_Data_Address.Name = "C_TextBox_Data_Address";
            this.C_TextBox_Data_Address.Size = new Size(165, 21);
            this.C_TextBox_Data_Address.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(37, 51);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "数据库名称：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(291, 24);
            this.label6.Name = "label6";
            this.label6.Size = new Size(17, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(73, 24);
            this.label5.Name = "label5";
            this.label5.Size = new Size(41, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "地址：";
            // 
            // C_CheckBox_Overlap
            // 
            this.C_CheckBox_Overlap.AutoSize = true;
            this.C_CheckBox_Overlap.Location = new Point(54, 417);
            this.C_CheckBox_Overlap.Name = "C_CheckBox_Overlap";
            this.C_CheckBox_Overlap.Size = new Size(96, 16);
            this.C_CheckBox_Overlap.TabIndex = 96;
            this.C_CheckBox_Overlap.Text = "相同文件提示";
            this.C_CheckBox_Overlap.UseVisualStyleBackColor = true;
            this.C_CheckBox_Overlap.CheckedChanged += new EventHandler(this.ConfigValueChanged);
            // 
            // C_GroupBox_Generate
            // 
            this.C_GroupBox_Generate.Controls.Add(this.tableLayoutPanel1);
            this.C_GroupBox_Generate.Location = new Point(12, 347);
            this.C_GroupBox_Generate.Name = "C_GroupBox_Generate";
            this.C_GroupBox_Generate.Size = new Size(386, 53);
            this.C_GroupBox_Generate.TabIndex = 3;
            this.C_GroupBox_Generate.TabStop = false;
            this.C_GroupBox_Generate.Text = "生成选项";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 101F));
            this.tableLayoutPanel1.Controls.Add(this.C_CheckBox_Bean, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.C_CheckBox_DAO, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.C_CheckBox_Container, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.C_CheckBox_Revise, 3, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new Size(380, 33);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // C_CheckBox_Bean
            // 
            this.C_CheckBox_Bean.Anchor = AnchorStyles.None;
            this.C_CheckBox_Bean.AutoSize = true;
            this.C_CheckBox_Bean.Location = new Point(22, 8);
            this.C_CheckBox_Bean.Name = "C_CheckBox_Bean";
            this.C_CheckBox_Bean.Size = new Size(48, 16);
            this.C_CheckBox_Bean.TabIndex = 1;
            this.C_CheckBox_Bean.Text = "Bean";
            this.C_CheckBox_Bean.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_DAO
            // 
            this.C_CheckBox_DAO.Anchor = AnchorStyles.None;
            this.C_CheckBox_DAO.AutoSize = true;
            this.C_CheckBox_DAO.Location = new Point(118, 8);
            this.C_CheckBox_DAO.Name = "C_CheckBox_DAO";
            this.C_CheckBox_DAO.Size = new Size(42, 16);
            this.C_CheckBox_DAO.TabIndex = 1;
            this.C_CheckBox_DAO.Text = "DAO";
            this.C_CheckBox_DAO.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_Container
            // 
            this.C_CheckBox_Container.Anchor = AnchorStyles.None;
            this.C_CheckBox_Container.AutoSize = true;
            this.C_CheckBox_Container.Location = new Point(193, 8);
            this.C_CheckBox_Container.Name = "C_CheckBox_Container";
            this.C_CheckBox_Container.Size = new Size(78, 16);
            this.C_CheckBox_Container.TabIndex = 1;
            this.C_CheckBox_Container.Text = "Container";
            this.C_CheckBox_Container.UseVisualStyleBackColor = true;
            // 
            // C_CheckBox_Revise
            // 
            this.C_CheckBox_Revise.Anchor = AnchorStyles.None;
            this.C_CheckBox_Revise.AutoSize = true;
            this.C_CheckBox_Revise.Checked = true;
            this.C_CheckBox_Revise.CheckState = CheckState.Checked;
            this.C_CheckBox_Revise.Enabled = false;
            this.C_CheckBox_Revise.Location = new Point(299, 8);
            this.C_CheckBox_Revise.Name = "C_CheckBox_Revise";
            this.C_CheckBox_Revise.Size = new Size(60, 16);
            this.C_CheckBox_Revise.TabIndex = 2;
            this.C_CheckBox_Revise.Text = "Revise";
            this.C_CheckBox_Revise.UseVisualStyleBackColor = true;
            // 
            // C_Button_Generate
            // 
            this.C_Button_Generate.Location = new Point(263, 414);
            this.C_Button_Generate.Name = "C_Button_Generate";
            this.C_Button_Generate.Size = new Size(63, 23);
            this.C_Button_Generate.TabIndex = 98;
            this.C_Button_Generate.Text = "生成";
            this.C_Button_Generate.UseVisualStyleBackColor = true;
            this.C_Button_Generate.Click += new EventHandler(this.C_Button_Generate_Click);
            // 
            // C_Button_Cancel
            // 
            this.C_Button_Cancel.DialogResult = DialogResult.Cancel;
            this.C_Button_Cancel.Location = new Point(332, 414);
            this.C_Button_Cancel.Name = "C_Button_Cancel";
            this.C_Button_Cancel.Size = new Size(63, 23);
            this.C_Button_Cancel.TabIndex = 99;
            this.C_Button_Cancel.Text = "取消";
            this.C_Button_Cancel.UseVisualStyleBackColor = true;
            // 
            // C_Button_Save
            // 
            this.C_Button_Save.Enabled = false;
            this.C_Button_Save.Location = new Point(155, 414);
            this.C_Button_Save.Name = "C_Button_Save";
            this.C_Button_Save.Size = new Size(75, 23);
            this.C_Button_Save.TabIndex = 97;
            this.C_Button_Save.Text = "保存设置";
            this.C_Button_Save.UseVisualStyleBackColor = true;
            this.C_Button_Save.Click += new EventHandler(this.C_Button_Save_Click);
            // 
            // C_GroupBox_Config
            // 
            this.C_GroupBox_Config.Controls.Add(this.C_Button_DelConfig);
            this.C_GroupBox_Config.Controls.Add(this.C_Button_UpdateConfig);
            this.C_GroupBox_Config.Controls.Add(this.C_Button_AddTitle);
            this.C_GroupBox_Config.Controls.Add(this.C_ComboBox_Config);
            this.C_GroupBox_Config.Controls.Add(this.label8);
            this.C_GroupBox_Config.Location = new Point(12, 291);
            this.C_GroupBox_Config.Name = "C_GroupBox_Config";
            this.C_GroupBox_Config.Size = new Size(386, 50);
            this.C_GroupBox_Config.TabIndex = 2;
            this.C_GroupBox_Config.TabStop = false;
            this.C_GroupBox_Config.Text = "配制信息";
            // 
            // C_Button_DelConfig
            // 
            this.C_Button_DelConfig.Enabled = false;
            this.C_Button_DelConfig.Location = new Point(345, 17);
            this.C_Button_DelConfig.Name = "C_Button_DelConfig";
            this.C_Button_DelConfig.Size = new Size(21, 22);
            this.C_Button_DelConfig.TabIndex = 2;
            this.C_Button_DelConfig.Text = "删";
            this.C_Button_DelConfig.UseVisualStyleBackColor = true;
            this.C_Button_DelConfig.Click += new EventHandler(this.C_Button_DelConfig_Click);
            // 
            // C_Button_UpdateConfig
            // 
            this.C_Button_UpdateConfig.Enabled = false;
            this.C_Button_UpdateConfig.Location = new Point(319, 17);
            this.C_Button_UpdateConfig.Name = "C_Button_UpdateConfig";
            this.C_Button_UpdateConfig.Size = new Size(21, 22);
            this.C_Button_UpdateConfig.TabIndex = 2;
            this.C_Button_UpdateConfig.Text = "改";
            this.C_Button_UpdateConfig.UseVisualStyleBackColor = true;
            this.C_Button_UpdateConfig.Click += new EventHandler(this.C_Button_UpdateConfig_Click);
            // 
            // C_Button_AddTitle
            // 
            this.C_Button_AddTitle.Location = new Point(293, 17);
            this.C_Button_AddTitle.Name = "C_Button_AddTitle";
            this.C_Button_AddTitle.Size = new Size(21, 22);
            this.C_Button_AddTitle.TabIndex = 2;
            this.C_Button_AddTitle.Text = "增";
            this.C_Button_AddTitle.UseVisualStyleBackColor = true;
            this.C_Button_AddTitle.Click += new EventHandler(this.C_Button_AddTitle_Click);
            // 
            // C_ComboBox_Config
            // 
            this.C_ComboBox_Config.DropDownStyle = ComboBoxStyle.DropDownList;
            this.C_ComboBox_Config.FormattingEnabled = true;
            this.C_ComboBox_Config.Location = new Point(120, 18);
            this.C_ComboBox_Config.Name = "C_ComboBox_Config";
            this.C_ComboBox_Config.Size = new Size(165, 20);
            this.C_ComboBox_Config.TabIndex = 1;
            this.C_ComboBox_Config.SelectedIndexChanged += new EventHandler(this.C_ComboBox_Config_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(49, 22);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "配制列表：";
            // 
            // frmJavaDataGenerate
            // 
            this.AcceptButton = this.C_Button_Generate;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.C_Button_Cancel;
            this.ClientSize = new Size(410, 449);
            this.Controls.Add(this.C_GroupBox_Config);
            this.Controls.Add(this.C_Button_Save);
            this.Controls.Add(this.C_Button_Cancel);
            this.Controls.Add(this.C_Button_Generate);
            this.Controls.Add(this.C_GroupBox_Generate);
            this.Controls.Add(this.C_CheckBox_Overlap);
            this.Controls.Add(this.C_GroupBox_Data);
            this.Controls.Add(this.C_GroupBox_Basic);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJavaDataGenerate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Java数据生成";
            this.Load += new EventHandler(this.frmJavaData_Load);
            this.C_GroupBox_Basic.ResumeLayout(false);
            this.C_GroupBox_Basic.PerformLayout();
            this.C_GroupBox_Data.ResumeLayout(false);
            this.C_GroupBox_Data.PerformLayout();
            ((ISupportInitialize)(this.C_Numeric_Data_Port)).EndInit();
            this.C_GroupBox_Generate.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.C_GroupBox_Config.ResumeLayout(false);
            this.C_GroupBox_Config.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
