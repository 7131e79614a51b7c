using System.Diagnostics;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;

namespace VelmeRix 
{
    /// <summary>
    /// Modal dialog that takes an 8-character hex security code and stores it in
    /// clsGEMCORE.Gemcore_Security_Code when accepted. Cancel leaves that value as it was.
    /// </summary>
    public class frmGEMCORE_ENTER_CODE : System.Windows.Forms.Form
    {
        public frmGEMCORE_ENTER_CODE() : base()
        {
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button btnOK_GEM_CODE;
        private System.Windows.Forms.Button btnCNCL_GEM_CODE;

        private System.Windows.Forms.TextBox tbENTER_CODE;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGEMCORE_ENTER_CODE));
            this.btnOK_GEM_CODE = new System.Windows.Forms.Button();
            this.btnOK_GEM_CODE.Click += new System.EventHandler(this.btnOK_GEM_CODE_Click);
            this.btnCNCL_GEM_CODE = new System.Windows.Forms.Button();
            this.btnCNCL_GEM_CODE.Click += new System.EventHandler(this.btnCNCL_GEM_CODE_Click);
            this.tbENTER_CODE = new System.Windows.Forms.TextBox();
            this.tbENTER_CODE.TextChanged += new System.EventHandler(this.tbENTER_CODE_TextChanged);
            this.tbENTER_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbENTER_CODE_KeyPress);
            this.SuspendLayout();
            // 
            // btnOK_GEM_CODE
            // 
            this.btnOK_GEM_CODE.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK_GEM_CODE.Location = new System.Drawing.Point(250, 43);
            this.btnOK_GEM_CODE.Name = "btnOK_GEM_CODE";
            this.btnOK_GEM_CODE.Size = new System.Drawing.Size(75, 23);
            this.btnOK_GEM_CODE.TabIndex = 1;
            this.btnOK_GEM_CODE.Text = "&OK";
            this.btnOK_GEM_CODE.UseVisualStyleBackColor = true;
            // 
            // btnCNCL_GEM_CODE
            // 
            this.btnCNCL_GEM_CODE.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCNCL_GEM_CODE.Location = new System.Drawing.Point(348, 43);
            this.btnCNCL_GEM_CODE.Name = "btnCNCL_GEM_CODE";
            this.btnCNCL_GEM_CODE.Size = new System.Drawing.Size(75, 23);
            this.btnCNCL_GEM_CODE.TabIndex = 2;
            this.btnCNCL_GEM_CODE.Text = "&Cancel";
            this.btnCNCL_GEM_CODE.UseVisualStyleBackColor = true;
            // 
            // tbENTER_CODE
            // 
            this.tbENTER_CODE.Location = new System.Drawing.Point(13, 43);
            this.tbENTER_CODE.Name = "tbENTER_CODE";
            this.tbENTER_CODE.Size = new System.Drawing.Size(212, 20);
            this.tbENTER_CODE.TabIndex = 0;
            // 
            // frmGEMCORE_ENTER_CODE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 106);
            this.ControlBox = false;
            this.Controls.Add(this.tbENTER_CODE);
            this.Controls.Add(this.btnOK_GEM_CODE);
            this.Controls.Add(this.btnCNCL_GEM_CODE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmGEMCORE_ENTER_CODE";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter Gemcore Security Code";
            this.Load += new System.EventHandler(this.frmGEMCORE_ENTER_CODE_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region "Button Event Procedures"

        private void btnCNCL_GEM_CODE_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }


        private void btnOK_GEM_CODE_Click(System.Object sender, EventArgs e)
        {
            // Only accept the value if there are 8 Hex chars
            if(tbENTER_CODE.Text.Length < 8)
            {
                return;
            }
            // Reached only with at least 8 characters. TextChanged cuts longer text back to 8 and
            // enables OK only for hex digits, so a code is exactly 8 hex digits.
            clsGEMCORE.Gemcore_Security_Code = tbENTER_CODE.Text;
            this.Close();
        }

        #endregion

        #region "TEXTBOX EVENTS"

        private void tbENTER_CODE_TextChanged(System.Object sender, EventArgs e)
        {
            // Text longer than 8 is cut back to 8. Assigning Text raises this event again with
            // length 8. OK is enabled only for 8 hex digits, so pasted text that is not hex is
            // refused. Example: typing "a" after "1234ABCD" appends "A", giving 9 characters, and
            // the text returns to "1234ABCD".
            if(tbENTER_CODE.Text.Length > 8)
            {
                tbENTER_CODE.Text = tbENTER_CODE.Text.Substring(0, 8);
                // Puts the caret back at the end, since the Text assignment above moves it.
                tbENTER_CODE.SelectionStart = tbENTER_CODE.Text.Length;
                tbENTER_CODE.ScrollToCaret();
                btnOK_GEM_CODE.Enabled = tbENTER_CODE.Text.All(Uri.IsHexDigit);
            }
            else if(tbENTER_CODE.Text.Length == 8 && tbENTER_CODE.Text.All(Uri.IsHexDigit))
            {
                btnOK_GEM_CODE.Enabled = true;
            }
            else
            {
                btnOK_GEM_CODE.Enabled = false;
            }
        }
        #endregion



        #region "Form Events"

        private void frmGEMCORE_ENTER_CODE_Load(System.Object sender, EventArgs e)
        {
            // OK stays disabled until the box holds 8 characters.
            btnOK_GEM_CODE.Enabled = false;
        }

        private void tbENTER_CODE_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            // Backspace leaves Handled false, so the text box does its own deletion.
            if(e.KeyChar == (char)Keys.Back)
            {
                // Backspace is Okay
                return;
            }
            // Every other key is suppressed. Accepted hex digits are appended by hand at the end
            // of this method, with lower-case a to f turned into upper case.
            e.Handled = true;
            if(e.KeyChar == '0') // Zero
            {
                e.KeyChar = '0';
            }
            else if(e.KeyChar == '1') // One
            {
                e.KeyChar = '1';
            }
            else if(e.KeyChar == '2') // Two
            {
                e.KeyChar = '2';
            }
            else if(e.KeyChar == '3') // Three
            {
                e.KeyChar = '3';
            }
            else if(e.KeyChar == '4') // Four
            {
                e.KeyChar = '4';
            }
            else if(e.KeyChar == '5') // Five
            {
                e.KeyChar = '5';
            }
            else if(e.KeyChar == '6') // Six
            {
                e.KeyChar = '6';
            }
            else if(e.KeyChar == '7') // Seven
            {
                e.KeyChar = '7';
            }
            else if(e.KeyChar == '8') // Eight
            {
                e.KeyChar = '8';
            }
            else if(e.KeyChar == '9') // Nine
            {
                e.KeyChar = '9';
            }
            else if(e.KeyChar == 'A') // A
            {
                e.KeyChar = 'A';
            }
            else if(e.KeyChar == 'B') // B
            {
                e.KeyChar = 'B';
            }
            else if(e.KeyChar == 'C') // C
            {
                e.KeyChar = 'C';
            }
            else if(e.KeyChar == 'D') // D
            {
                e.KeyChar = 'D';
            }
            else if(e.KeyChar == 'E') // E
            {
                e.KeyChar = 'E';
            }
            else if(e.KeyChar == 'F') // F
            {
                e.KeyChar = 'F';
            }
            // lower case
            else if(e.KeyChar == 'a') // A
            {
                e.KeyChar = 'A';
            }
            else if(e.KeyChar == 'b') // B
            {
                e.KeyChar = 'B';
            }
            else if(e.KeyChar == 'c') // C
            {
                e.KeyChar = 'C';
            }
            else if(e.KeyChar == 'd') // D
            {
                e.KeyChar = 'D';
            }
            else if(e.KeyChar == 'e') // E
            {
                e.KeyChar = 'E';
            }
            else if(e.KeyChar == 'f') // F
            {
                e.KeyChar = 'F';
            }
            else
            {
                // Non-hex keys stay handled and add nothing.
                return;
            }
            // The digit always goes to the end of the text, whatever the caret position, and the
            // caret follows it so Backspace can take it back. Appending raises TextChanged, which
            // enforces the 8-character limit.
            tbENTER_CODE.Text += e.KeyChar;
            tbENTER_CODE.SelectionStart = tbENTER_CODE.Text.Length;
        }
        #endregion
    }
} // END OF NAMESPACE VelmeRix
