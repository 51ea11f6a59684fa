namespace ResourceTools
{
    partial class frmLoading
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
            this.C_Label_Loading = new System.Windows.Forms.Label();
            this.C_Progress_Loading = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // C_Label_Loading
            // 
            this.C_Label_Loading.Location = new System.Drawing.Point(12, 15);
            this.C_Label_Loading.Name = "C_Label_Loading";
            this.C_Label_Loading.Size = new System.Drawing.Size(260, 17);
            this.C_Label_Loading.TabIndex = 0;
            this.C_Label_Loading.Text = "正在处理，请稍候……";
            this.C_Label_Loading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // C_Progress_Loading
            // 
            this.C_Progress_Loading.Location = new System.Drawing.Point(12, 40);
            this.C_Progress_Loading.Name = "C_Progress_Loading";
            this.C_Progress_Loading.Size = new System.Drawing.Size(260, 18);
            this.C_Progress_Loading.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.C_Progress_Loading.TabIndex = 1;
            // 
            // frmLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 72);
            this.ControlBox = false;
            this.Controls.Add(this.C_Progress_Loading);
            this.Controls.Add(this.C_Label_Loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLoading";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请稍候";
            this.Shown += new System.EventHandler(this.frmLoading_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label C_Label_Loading;
        private System.Windows.Forms.ProgressBar C_Progress_Loading;
    }
}
