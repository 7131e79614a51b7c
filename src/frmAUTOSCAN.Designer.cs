namespace VelmeRix
{
    partial class frmAUTOSCAN
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAUTOSCAN));
            this.tbAUTOPROG = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCNCL = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // tbAUTOPROG
            // 
            this.tbAUTOPROG.Location = new System.Drawing.Point(61, 29);
            this.tbAUTOPROG.Multiline = true;
            this.tbAUTOPROG.Name = "tbAUTOPROG";
            this.tbAUTOPROG.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbAUTOPROG.Size = new System.Drawing.Size(409, 248);
            this.tbAUTOPROG.TabIndex = 3;
            this.tbAUTOPROG.TextChanged += new System.EventHandler(this.tbAUTOPROG_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(395, 323);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCNCL
            // 
            this.btnCNCL.Location = new System.Drawing.Point(61, 323);
            this.btnCNCL.Name = "btnCNCL";
            this.btnCNCL.Size = new System.Drawing.Size(75, 23);
            this.btnCNCL.TabIndex = 0;
            this.btnCNCL.Text = "&Cancel";
            this.btnCNCL.UseVisualStyleBackColor = true;
            this.btnCNCL.Click += new System.EventHandler(this.btnCNCL_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(61, 294);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(409, 14);
            this.progressBar1.TabIndex = 2;
            // 
            // frmAUTOSCAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 370);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btnCNCL);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbAUTOPROG);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAUTOSCAN";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hardware Configuration";
            this.Load += new System.EventHandler(this.frmAUTOSCAN_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tbAUTOPROG;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCNCL;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
