using System;
using System.Windows.Forms;

namespace ResourceTools
{
    /// <summary>
    /// The modal wait form that MainForm shows while a job runs on another thread, and closes when
    /// the job is done.
    /// </summary>
    public partial class frmLoading : Form
    {
        private bool m_isClosePending;

        public frmLoading()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A short job can end before the form is shown; its close is then kept and done as soon
        /// as the form is shown, so the wait form does not stay open.
        /// </summary>
        public new void Close()
        {
            if (Visible)
            {
                base.Close();
            }
            else
            {
                m_isClosePending = true;
            }
        }

        private void frmLoading_Shown(object sender, EventArgs e)
        {
            if (m_isClosePending)
            {
                m_isClosePending = false;
                base.Close();
            }
        }
    }
}
