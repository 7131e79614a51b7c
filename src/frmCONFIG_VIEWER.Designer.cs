namespace VelmeRix
{
    partial class frmCONFIG_VIEWER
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCONFIG_VIEWER));
            this.tbCONFIG_VIEW = new System.Windows.Forms.TextBox();
            this.btnCLOSE_VIEWER = new System.Windows.Forms.Button();
            this.btnSAVE_CONFIG = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbCONFIG_VIEW
            // 
            this.tbCONFIG_VIEW.Location = new System.Drawing.Point(19, 13);
            this.tbCONFIG_VIEW.Multiline = true;
            this.tbCONFIG_VIEW.Name = "tbCONFIG_VIEW";
            this.tbCONFIG_VIEW.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbCONFIG_VIEW.Size = new System.Drawing.Size(480, 528);
            this.tbCONFIG_VIEW.TabIndex = 2;
            // 
            // btnCLOSE_VIEWER
            // 
            this.btnCLOSE_VIEWER.Location = new System.Drawing.Point(424, 550);
            this.btnCLOSE_VIEWER.Name = "btnCLOSE_VIEWER";
            this.btnCLOSE_VIEWER.Size = new System.Drawing.Size(75, 23);
            this.btnCLOSE_VIEWER.TabIndex = 0;
            this.btnCLOSE_VIEWER.Text = "O&K";
            this.btnCLOSE_VIEWER.UseVisualStyleBackColor = true;
            this.btnCLOSE_VIEWER.Click += new System.EventHandler(this.btnCLOSE_VIEWER_Click);
            // 
            // btnSAVE_CONFIG
            // 
            this.btnSAVE_CONFIG.Location = new System.Drawing.Point(19, 550);
            this.btnSAVE_CONFIG.Name = "btnSAVE_CONFIG";
            this.btnSAVE_CONFIG.Size = new System.Drawing.Size(75, 23);
            this.btnSAVE_CONFIG.TabIndex = 0;
            this.btnSAVE_CONFIG.Text = "&Save";
            this.btnSAVE_CONFIG.UseVisualStyleBackColor = true;
            this.btnSAVE_CONFIG.Click += new System.EventHandler(this.btnSAVE_CONFIG_Click);
            // 
            // frmCONFIG_VIEWER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 585);
            this.Controls.Add(this.btnSAVE_CONFIG);
            this.Controls.Add(this.btnCLOSE_VIEWER);
            this.Controls.Add(this.tbCONFIG_VIEW);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCONFIG_VIEWER";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCONFIG_VIEWER_FormClosed);
            this.Load += new System.EventHandler(this.frmCONFIG_VIEWER_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbCONFIG_VIEW;
        private System.Windows.Forms.Button btnCLOSE_VIEWER;
        private System.Windows.Forms.Button btnSAVE_CONFIG;
    }
}
