namespace ResourceTools
{
    partial class frmData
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
            this.C_Grid_Data = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.C_Grid_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // C_Grid_Data
            // 
            this.C_Grid_Data.AllowUserToAddRows = false;
            this.C_Grid_Data.AllowUserToDeleteRows = false;
            this.C_Grid_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.C_Grid_Data.Location = new System.Drawing.Point(0, 0);
            this.C_Grid_Data.Name = "C_Grid_Data";
            this.C_Grid_Data.ReadOnly = true;
            this.C_Grid_Data.RowTemplate.Height = 23;
            this.C_Grid_Data.Size = new System.Drawing.Size(784, 461);
            this.C_Grid_Data.TabIndex = 0;
            // 
            // frmData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.C_Grid_Data);
            this.Name = "frmData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "表数据";
            this.Load += new System.EventHandler(this.frmData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.C_Grid_Data)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView C_Grid_Data;
    }
}
