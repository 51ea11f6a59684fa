/*
 * Edits one database connection profile in a dialog. Loading takes the shared DatabaseConfig from
 * ConfigManager and, in Update mode, fills the fields from the profile at LastIndex. OK rejects
 * blank text boxes, adds a MySql profile in Add mode and points LastIndex at it, copies the fields
 * in, saves the whole config and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace ResourceTools
{
    /// <summary>
    /// Adds a database profile to the DatabaseConfig that ConfigManager holds, or changes the one
    /// at its LastIndex.
    /// </summary>
    public partial class frmDbConfig : Form
    {
        private DbConfigType m_type;
        private DatabaseConfig m_config;
        /// <summary>
        /// Null in Add mode until OK passes the blank check, so a rejected click adds no empty
        /// profile to the config.
        /// </summary>
        private DatabaseInfo m_info;

        public frmDbConfig(DbConfigType type)
        {
            m_type = type;
            InitializeComponent();
        }

        private void frmDbConfig_Load(object sender, EventArgs e)
        {
            m_config = (DatabaseConfig)ConfigManager.GetMe().GetConfig(ConfigType.Database);

            if (m_type == DbConfigType.Update)
            {
                this.Text = "修改数据库信息";
                // LastIndex must be a valid index into DbInfos here; the form then edits that same
                // profile object in place.
                m_info = m_config.DbInfos[m_config.LastIndex];

                C_TextBox_Title.Text = m_info.Title;
                C_TextBox_IPAddress.Text = m_info.IPAddress;
                C_Numeric_Port.Value = m_info.Port;
                C_TextBox_Database.Text = m_info.Database;
                C_TextBox_Username.Text = m_info.Username;
                C_TextBox_Password.Text = m_info.Password;
            }
        }

        private void C_Button_OK_Click(object sender, EventArgs e)
        {
            // Only text boxes directly in the form's Controls are checked, and after Trim. A
            // password of spaces alone is refused, although a valid password is stored untrimmed.
            foreach (Control c in this.Controls)
            {
                if (c is TextBox && c.Text.Trim().Equals(""))
                {
                    MessageBox.Show("保存失败，请正确设置数据库相关信息。");
                    return;
                }
            }

            if (m_type == DbConfigType.Add)
            {
                m_info = new DatabaseInfo { DbType = DbType.MySql };
                m_config.DbInfos.Add(m_info);
                m_config.LastIndex = m_config.DbInfos.Count - 1;
            }

            m_info.Title = C_TextBox_Title.Text.Trim();
            m_info.IPAddress = C_TextBox_IPAddress.Text.Trim();
            m_info.Port = (int)C_Numeric_Port.Value;
            m_info.Database = C_TextBox_Database.Text.Trim();
            m_info.Username = C_TextBox_Username.Text.Trim();
            m_info.Password = C_TextBox_Password.Text;

            m_config.Save();

            DialogResult = DialogResult.OK;
        }
    }
}
