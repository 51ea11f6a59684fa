/*
 * Settings dialog over the shared basic config object. Load fetches the object and copies each
 * field into a control. Save copies the controls back into that same object, calls its Save, then
 * sets DialogResult to OK. Cancel writes nothing, so edits only reach the object on Save. Lists
 * are edited one entry per line. The underline map is shown as "table=col1,col2" lines and parsed
 * back on Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using XSot.Common;

namespace ResourceTools
{
    /// <summary>
    /// Edits the BasicConfig that ConfigManager holds; the jobs read the same object, so a saved
    /// value is used by the next job.
    /// </summary>
    public partial class frmBasicConfig : Form
    {
        private BasicConfig m_config;

        public frmBasicConfig()
        {
            InitializeComponent();
        }

        private void frmBasicConfig_Load(object sender, EventArgs e)
        {
            // m_config is only assigned here, so the Save handler relies on Load having run first.
            m_config = (BasicConfig)ConfigManager.GetMe().GetConfig(ConfigType.Basic);

            // The list is bound before SelectedItem is set below, so the stored enum value can be
            // matched against its items.
            C_ComboBox_DisorderEncryptType.DataSource = Enum.GetValues(typeof(DisorderEncryptType));

            C_CheckBox_StartLoadFolder.Checked = m_config.IsStartLoadFolder;
            C_CheckBox_LoadData.Checked = m_config.IsLoadData;
            C_CheckBox_Database.Checked = m_config.IsDatabase;
            C_CheckBox_Disorder.Checked = m_config.IsDisorder;
            C_CheckBox_ResEncrypt.Checked = m_config.IsResEncrypt;
            C_ComboBox_DisorderEncryptType.SelectedItem = m_config.DisorderEncryptType;
            C_TextBox_DisorderSeed.Text = m_config.DisorderSeed;
            C_TextBox_ResFolder.Text = m_config.ResFolder;

            if (m_config.FilterSheets != null)
            {
                C_TextBox_FilterSheets.Lines = m_config.FilterSheets.ToArray();
            }
            if (m_config.SheetsList != null)
            {
                C_TextBox_SheetsList.Lines = m_config.SheetsList.ToArray();
            }
            // One line a table: "q_item=name,icon".
            C_TextBox_ResUnderlineMap.Lines = m_config.ResUnderlineMap.Select(v => v.Key + "=" + string.Join(",", v.Value)).ToArray();
        }

        private void C_Button_ResFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "请选择前端资源文件的生成目录";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen path gets a trailing backslash before it is stored.
                C_TextBox_ResFolder.Text = dialog.SelectedPath + "\\";
            }
        }

        private void C_Button_Save_Click(object sender, EventArgs e)
        {
            m_config.IsStartLoadFolder = C_CheckBox_StartLoadFolder.Checked;
            m_config.IsLoadData = C_CheckBox_LoadData.Checked;
            m_config.IsDatabase = C_CheckBox_Database.Checked;
            m_config.IsDisorder = C_CheckBox_Disorder.Checked;
            m_config.IsResEncrypt = C_CheckBox_ResEncrypt.Checked;
            m_config.DisorderEncryptType = (DisorderEncryptType)C_ComboBox_DisorderEncryptType.SelectedItem;
            m_config.DisorderSeed = C_TextBox_DisorderSeed.Text.Trim();
            m_config.ResFolder = C_TextBox_ResFolder.Text.Trim();
            // GetLines trims each line and drops blank ones, so empty or whitespace-only lines
            // never reach the config.
            m_config.FilterSheets = GetLines(C_TextBox_FilterSheets);
            m_config.SheetsList = GetLines(C_TextBox_SheetsList);

            // The map is rebuilt from scratch, so a table whose line was deleted from the box
            // disappears from the config.
            m_config.ResUnderlineMap = new SerializableDictionary<string, List<string>>();
            foreach (string line in GetLines(C_TextBox_ResUnderlineMap))
            {
                string[] pair = line.Split('=');
                // A line must hold exactly one '=' and a non-blank key, otherwise it is skipped;
                // "a=b=c" splits into three parts and is dropped.
                if (pair.Length == 2 && pair[0].Trim() != "")
                {
                    // " q_item = name, ,icon " gives key "q_item" and values ["name", "icon"]. A
                    // repeated key overwrites the earlier line's entry.
                    m_config.ResUnderlineMap[pair[0].Trim()] = pair[1].Split(',').Select(v => v.Trim()).Where(v => v != "").ToList();
                }
            }

            m_config.Save();

            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private static List<string> GetLines(TextBox textBox)
        {
            return textBox.Lines.Select(v => v.Trim()).Where(v => v != "").ToList();
        }
    }
}
