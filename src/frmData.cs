using System;
using System.Windows.Forms;

namespace ResourceTools
{
    /// <summary>
    /// Shows the rows and columns of one parsed sheet, read-only.
    /// </summary>
    public partial class frmData : Form
    {
        private ExcelSheetInfo m_sheetInfo;

        public frmData(ExcelSheetInfo sheetInfo)
        {
            m_sheetInfo = sheetInfo;
            InitializeComponent();
        }

        private void frmData_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("{0}({1})", m_sheetInfo.Name, m_sheetInfo.Explain);
            C_Grid_Data.DataSource = m_sheetInfo.DataTable;
        }
    }
}
