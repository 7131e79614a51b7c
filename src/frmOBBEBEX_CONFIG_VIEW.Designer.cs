namespace VelmeRix
{
    partial class frmOBBEBEX_CONFIG_VIEW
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOBBEBEX_CONFIG_VIEW));
            this.btnCLOSE_VIEWER = new System.Windows.Forms.Button();
            this.tbEEPROM_DATA = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCLOSE_VIEWER
            // 
            this.btnCLOSE_VIEWER.Location = new System.Drawing.Point(424, 550);
            this.btnCLOSE_VIEWER.Name = "btnCLOSE_VIEWER";
            this.btnCLOSE_VIEWER.Size = new System.Drawing.Size(75, 23);
            this.btnCLOSE_VIEWER.TabIndex = 3;
            this.btnCLOSE_VIEWER.Text = "O&K";
            this.btnCLOSE_VIEWER.UseVisualStyleBackColor = true;
            this.btnCLOSE_VIEWER.Click += new System.EventHandler(this.btnCLOSE_VIEWER_Click);
            // 
            // tbEEPROM_DATA
            // 
            this.tbEEPROM_DATA.Location = new System.Drawing.Point(19, 13);
            this.tbEEPROM_DATA.Multiline = true;
            this.tbEEPROM_DATA.Name = "tbEEPROM_DATA";
            this.tbEEPROM_DATA.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbEEPROM_DATA.Size = new System.Drawing.Size(480, 528);
            this.tbEEPROM_DATA.TabIndex = 5;
            // 
            // frmOBBEBEX_CONFIG_VIEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 585);
            this.Controls.Add(this.btnCLOSE_VIEWER);
            this.Controls.Add(this.tbEEPROM_DATA);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOBBEBEX_CONFIG_VIEW";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OBBEBEX CONFIGURATION EEPROM";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOBBEBEX_CONFIG_VIEW_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmOBBEBEX_CONFIG_VIEW_Paint);
            this.Shown += new System.EventHandler(this.frmOBBEBEX_CONFIG_VIEW_Shown);
            this.Load += new System.EventHandler(this.frmOBBEBEX_CONFIG_VIEW_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCLOSE_VIEWER;
        private System.Windows.Forms.TextBox tbEEPROM_DATA;
    }
}
