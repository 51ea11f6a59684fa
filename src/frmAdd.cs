/*
 * Asks for one non-empty line of text. A caller may preset TextValue to prefill the box on load,
 * and OK copies the typed text back into TextValue.
 */
using System;
using System.Windows.Forms;

namespace ResourceTools
{
    public partial class frmAdd : Form
    {
        public string TextValue { get; set; }

        public frmAdd()
        {
            InitializeComponent();
        }

        private void C_Button_OK_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(C_TextBox_Text.Text))
            {
                TextValue = C_TextBox_Text.Text;
                // When shown with ShowDialog, this closes the form. An empty entry leaves it open.
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("不能添加空值。");
            }
        }

        private void frmAdd_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(TextValue))
            {
                C_TextBox_Text.Text = TextValue;
            }
        }
    }
}
