/*
 * Shows a dialog for keeping named AS generation settings and running generation over the sheet
 * list passed in. One config object holds every entry plus a remembered index, and the combo box
 * lists those same entry objects in the same order, so add, delete and rename keep both lists
 * aligned. Choosing an entry copies it into the text boxes through LoadConfig; Save copies the
 * boxes back into that entry and writes the whole config. Generate first checks that no text box
 * is blank, then hands the current entry and the sheet list to AsDataGenerateManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace ResourceTools
{
    /// <summary>
    /// As数据生成面板
    /// </summary>
    public partial class frmAsDataGenerate : Form
    {
        /// <summary>
        /// Sheet list from the caller; it is only passed on to the generator.
        /// </summary>
        private List<ExcelSheetInfo> m_dataList;
        /// <summary>
        /// The selected entry; it is the same object held in m_config.Info, so editing it and
        /// calling m_config.Save persists the change.
        /// </summary>
        private AsDataGenerateInfo m_info;
        /// <summary>
        /// Shared config holding every entry and LastIndex, the entry selected when the dialog
        /// opens.
        /// </summary>
        private AsDataGenerateConfig m_config;
        private ILog log = LogManager.GetLogger(typeof(frmAsDataGenerate));

        public frmAsDataGenerate(List<ExcelSheetInfo> dataList)
        {
            m_dataList = dataList;
            InitializeComponent();
        }

        /// <summary>
        /// 加载As生成相关数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmAsData_Load(object sender, EventArgs e)
        {
            // The cast result is used without a null check, so the config manager must return an
            // AsDataGenerateConfig for this type.
            m_config = ConfigManager.GetMe().GetConfig(ConfigType.AsDataGenerate) as AsDataGenerateConfig;
            // With no saved entries, one default entry is built and saved, so the combo box below
            // always has at least one item.
            if (m_config.Info.Count == 0)
            {
                m_info = new AsDataGenerateInfo();
                m_info.Caption = "默认配制";
                m_info.BasicPackage = "datasets";
                m_info.BeanImportList.Add("com.game.message.Bean");
                m_info.ContainerImportList.Add("flash.utils.Dictionary");
                m_info.ContainerImportList.Add("flash.utils.ByteArray");
                m_config.LastIndex = 0;
                m_config.Info.Add(m_info);
                m_config.Save();
            }
            m_config.Info.ForEach(delegate(AsDataGenerateInfo v)
            {
                C_ComboBox_Config.Items.Add(v);
            });

            // Keeps the saved index in range, e.g. LastIndex 5 with 3 entries becomes 2.
            if (m_config.LastIndex >= C_ComboBox_Config.Items.Count)
            {
                m_config.LastIndex = C_ComboBox_Config.Items.Count - 1;
            }

            // The combo starts at -1, so this raises SelectedIndexChanged, which runs LoadConfig
            // and fills the text boxes.
            C_ComboBox_Config.SelectedIndex = m_config.LastIndex;

            // Change handlers are attached only after the first load, so filling the boxes at
            // startup leaves Save disabled.
            C_CheckBox_IsSet.CheckedChanged += new EventHandler(ConfigValueChanged);
            // Walks the control tree recursively: text boxes get the handler, and any other
            // control is searched for nested text boxes inside group boxes.
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control c in controls)
                {
                    if (c is TextBox)
                    {
                        c.TextChanged += new EventHandler(ConfigValueChanged);
                    }
                    else
                    {
                        func(c.Controls);
                    }
                }
            };
            func(Controls);
        }

        /// <summary>
        /// Empties every text box on the form by the same recursive walk; each cleared box raises
        /// TextChanged, which enables Save.
        /// </summary>
        private void ClearAllConfigControl()
        {
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control c in controls)
                {
                    if (c is TextBox)
                    {
                        c.Text = string.Empty;
                    }
                    else
                    {
                        func(c.Controls);
                    }
                }
            };
            func(Controls);
        }

        private void LoadConfig(int idx)
        {
            // An index outside the entry list, such as -1 after the last entry is deleted, takes
            // the else branch.
            if (idx > -1 && m_config.Info.Count > idx)
            {
                m_info = m_config.Info[idx];
                C_TextBox_Folder.Text = m_info.AsFolder;
                C_TextBox_BasicPackage.Text = m_info.BasicPackage;
                if (m_info.BeanImportList != null)
                {
                    // Lines shows one list item per line, e.g. two imports become two lines.
                    C_TextBox_BeanList.Lines = m_info.BeanImportList.ToArray();
                }
                if (m_info.ContainerImportList != null)
                {
                    C_TextBox_ContainerList.Lines = m_info.ContainerImportList.ToArray();
                }
                this.Text = string.Format("根据 {0} 配制生成相关文件", m_info.Caption);
                C_GroupBox_Basic.Text = string.Format("{0} 配制基本信息", m_info.Caption);
                C_CheckBox_IsSet.Checked = m_info.IsSet;
            }
            else
            {
                C_Button_DelConfig.Enabled = false;
                C_Button_UpdateConfig.Enabled = false;
                ClearAllConfigControl();
            }
        }



        /// <summary>
        /// 选择目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Button_Folder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择要生成文件的目录。";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Adds a trailing backslash, e.g. C:\out becomes C:\out\.
                C_TextBox_Folder.Text = dialog.SelectedPath + "\\";
            }
        }


        /// <summary>
        /// 配制修改值改变
        /// </summary>
        private void ConfigValueChanged(object sender, EventArgs e)
        {
            // Shared TextChanged and CheckedChanged handler; any edit, including the boxes being
            // refilled when another entry is chosen, enables Save.
            if (!C_Button_Save.Enabled)
            {
                C_Button_Save.Enabled = true;
            }
        }

        /// <summary>
        /// 保存配制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Button_Save_Click(object sender, EventArgs e)
        {
            // The validate flag stops the walk from showing a second message, because break only
            // leaves the current nesting level and outer levels keep looping.
            bool validate = true;
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control n in controls)
                {
                    if (n is TextBox)
                    {
                        // A box holding only spaces counts as blank, e.g. "  " trims to "" and the
                        // save is refused.
                        if (validate && n.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("保存失败，请正确设置相关信息。");
                            validate = false;
                            break;
                        }
                    }
                    else
                    {
                        func(n.Controls);
                    }
                }
            };
            func(Controls);
            if (validate)
            {
                m_info.AsFolder = C_TextBox_Folder.Text;
                m_info.BasicPackage = C_TextBox_BasicPackage.Text;
                // Lists are rebuilt from the boxes; empty lines are dropped, but lines holding
                // only spaces are kept.
                m_info.BeanImportList = new List<string>();
                if (C_TextBox_BeanList.Lines.Length > 0)
                {
                    foreach (string line in C_TextBox_BeanList.Lines)
                    {
                        if (!string.IsNullOrEmpty(line))
                        {
                            m_info.BeanImportList.Add(line);
                        }
                    }
                }
                m_info.ContainerImportList = new List<string>();
                if (C_TextBox_BeanList.Lines.Length > 0)
                {
                    foreach (string line in C_TextBox_ContainerList.Lines)
                    {
                        if (!string.IsNullOrEmpty(line))
                        {
                            m_info.ContainerImportList.Add(line);
                        }
                    }
                }
                m_info.IsSet = C_CheckBox_IsSet.Checked;
                // Writes the whole config, since m_info lives inside it.
                m_config.Save();
                C_Button_Save.Enabled = false;
            }
        }


        /// <summary>
        /// 生成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Button_Generate_Click(object sender, EventArgs e)
        {
            // Uses the same blank text box check as Save, with its own message.
            bool validate = true;
            Action<Control.ControlCollection> func = null;
            func = (controls) =>
            {
                foreach (Control n in controls)
                {
                    if (n is TextBox)
                    {
                        if (validate && n.Text.Trim().Equals(""))
                        {
                            MessageBox.Show("请正确设置相关信息后在进行生成操作。");
                            validate = false;
                            break;
                        }
                    }
                    else
                    {
                        func(n.Controls);
                    }
                }
            };
            func(Controls);
            if (validate)
            {
                // At least one of the two checkboxes must be ticked, otherwise nothing runs.
                if (C_CheckBox_Bean.Checked || C_CheckBox_Container.Checked)
                {
                    // The generator takes m_info, which holds the values last loaded or saved;
                    // text edits not yet saved are not passed to it.
                    AsDataGenerateManager m = new AsDataGenerateManager(m_info);
                    m.SetGenerateBean(C_CheckBox_Bean.Checked);
                    m.SetGenerateContainer(C_CheckBox_Container.Checked);
                    m.SetSheetInfoList(m_dataList);
                    m.Start();
                    // Setting DialogResult closes the dialog after Start returns.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("请选择要生成的操作。");
                }
            }
        }


        /// <summary>
        /// 配制选中事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_ComboBox_Config_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rename and delete are only enabled while an entry is selected.
            C_Button_DelConfig.Enabled = C_ComboBox_Config.SelectedIndex > -1;
            C_Button_UpdateConfig.Enabled = C_ComboBox_Config.SelectedIndex > -1;
            // Selecting an entry loads it but does not change LastIndex; only adding or deleting
            // updates it.
            if (C_ComboBox_Config.SelectedIndex > -1)
            {
                LoadConfig(C_ComboBox_Config.SelectedIndex);
            }
        }

        /// <summary>
        /// 添加标题按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Button_AddTitle_Click(object sender, EventArgs e)
        {
            frmAdd dialog = new frmAdd();
            dialog.Text = "添加As数据生成配制的标题";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                AsDataGenerateInfo info = new AsDataGenerateInfo();
                info.Caption = dialog.TextValue;
                // Captions must be unique; Equals compares case-sensitively, so "Main" and "main"
                // count as different.
                if (m_config.Info.Exists((v) =>
                {
                    return v.Caption.Equals(info.Caption);
                }))
                {
                    MessageBox.Show("已存在相同的配制信息。");
                }
                else
                {
                    m_config.Info.Add(info);
                    // The new entry is appended to both the config list and the combo, so their
                    // indices stay equal; Items.Add returns the new index, and selecting it loads
                    // the mostly empty entry.
                    m_config.LastIndex = m_config.Info.Count - 1;
                    m_config.Save();
                    C_ComboBox_Config.SelectedIndex = C_ComboBox_Config.Items.Add(info);
                }
            }
            // The frmAdd dialog is disposed whether the user confirms or cancels.
            dialog.Dispose();
        }

        /// <summary>
        /// 删除配制按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Button_DelConfig_Click(object sender, EventArgs e)
        {
            int idx = C_ComboBox_Config.SelectedIndex;
            if (idx > -1 && m_config.Info.Count > idx)
            {
                if (MessageBox.Show(string.Format("是否要删除 {0} 配制信息？",m_info.Caption),"提示"
                    ,MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The entry is removed from both the combo and the config list by reference,
                    // keeping their orders aligned.
                    C_ComboBox_Config.Items.Remove(m_info);
                    m_config.Info.Remove(m_info);
                    // Selection falls back to the first entry, e.g. deleting the second of three
                    // selects index 0, or to -1 when none remain.
                    C_ComboBox_Config.SelectedIndex = m_config.Info.Count > 0 ? 0 : -1;
                    m_config.LastIndex = C_ComboBox_Config.SelectedIndex;
                    m_config.Save();
                    // At index -1 the selection handler does not load anything, so this call
                    // disables rename and delete and clears the boxes.
                    LoadConfig(m_config.LastIndex);
                }
            }
        }

        /// <summary>
        /// 修改配制名称按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void C_Button_UpdateConfig_Click(object sender, EventArgs e)
        {
            frmAdd dialog = new frmAdd();
            dialog.Text = "请输入要修改的标题";
            dialog.TextValue = m_info.Caption;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (m_config.Info.Exists((v) =>
                {
                    // The entry being renamed is skipped, so keeping the same caption is allowed.
                    return v != m_info && v.Caption.Equals(dialog.TextValue);
                }))
                {
                    MessageBox.Show("已存在相同的配制信息。");
                }
                else
                {
                    m_info.Caption = dialog.TextValue;
                    m_config.Save();
                    //先保存idx
                    int idx = C_ComboBox_Config.SelectedIndex;
                    // Removing and reinserting at the same index makes the combo show the new
                    // caption, and reselecting it loads the entry again.
                    C_ComboBox_Config.Items.Remove(m_info);
                    C_ComboBox_Config.Items.Insert(idx,m_info);
                    C_ComboBox_Config.SelectedIndex = idx;
                }
            }
            dialog.Dispose();
        }

    }
}
