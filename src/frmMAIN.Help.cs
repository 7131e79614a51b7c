/*
 * Shows context help for the main form's controls in one shared pop-up text box, tbPOP_UP. Each
 * MouseHover handler works out a position and a height and passes one of the clsHELP_TEXT strings
 * to ShowHelp; ClearHelpPopUp hides and empties the box again. Nothing is shown unless the cbHELP
 * check box is ticked, and toggling that box writes an on or off line to a settings file. The file
 * also holds two timer tick handlers, a paint handler that records the form's centre in clsSYSTEM,
 * and the form's Dispose.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace VelmeRix
{
	public partial class frmMAIN : System.Windows.Forms.Form
    {
		/// <summary>
		/// Moves, sizes, fills and shows tbPOP_UP, in that order, so the box appears already in
		/// place with its text. Lines is applied directly as the box height in pixels, not as a
		/// line count. If cbHELP is unticked it returns at once and leaves the box as it is.
		/// </summary>
		private void ShowHelp(int posX, int posY, int Lines, string Help_Text)
		{			
			if( cbHELP.Checked == false ){ return; }

			tbPOP_UP.Height = Lines;
			tbPOP_UP.Location = new Point(posX,posY);
			tbPOP_UP.Text = Help_Text;
			tbPOP_UP.Visible = true; 
		}

		/// <summary>
		/// Hides the box first and then empties it, so the old text is never seen again when the
		/// box is next shown.
		/// </summary>
		private void ClearHelpPopUp()
		{
			tbPOP_UP.Visible = false;
			tbPOP_UP.Text = "";
		}

		private void Mouse_Leaves_Control(object sender, System.EventArgs e)
		{
			ClearHelpPopUp();
		}

		private void btnOBBEBEX_DATA_MouseHover(object sender, System.EventArgs e)
		{
			// gbCONFIG sits inside gbMECH, so three parent-relative Y values are added to reach
			// the button's position. Subtracting 35, the same as the height passed, makes the
			// box's bottom edge meet the button's top. X stays fixed at 85.
			ShowHelp(85,gbMECH.Location.Y+gbCONFIG.Location.Y+btnOBBEBEX_DATA.Location.Y-35, 35, clsHELP_TEXT.EEPROM_Button_help);
		}

		private void btnVIEW_CONFIG_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(85,gbMECH.Location.Y+gbCONFIG.Location.Y+btnVIEW_CONFIG.Location.Y-35, 35, clsHELP_TEXT.ViewAll_Button_help);
		}

		private void btnENQ_MouseHover(object sender, System.EventArgs e)
		{
			// For example, with gbMECH at Y 100 and btnENQ at Y 40 inside it, the box spans Y 105
			// to 140, ending where the button starts.
			ShowHelp(85, gbMECH.Location.Y+btnENQ.Location.Y-35, 35, clsHELP_TEXT.ENQ_Button_help);
		}

		private void btnDLEENQ_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnDLEENQ.Location.Y-35, 35, clsHELP_TEXT.DLEENQ_Button_help);
		}

		private void btnCD_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCD.Location.Y-35, 35, clsHELP_TEXT.Dispense_Button_help);
		}

		private void btnCA_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCA.Location.Y-35, 35, clsHELP_TEXT.Accept_Button_help);
		}

		private void btnACCPT_CANCEL_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnACCPT_CANCEL.Location.Y-35, 35, clsHELP_TEXT.Cancel_Accept_Button_help);
		}

		private void btnCE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCE.Location.Y-35, 35, clsHELP_TEXT.Card_Eject_Button_help);
		}

		private void btnCC_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCC.Location.Y-35, 35, clsHELP_TEXT.Capture_Button_help);
		}

		private void btnCY_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCY.Location.Y-35, 35, clsHELP_TEXT.Cycle_Button_help);
		}

		private void btnCV_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCV.Location.Y-35, 35, clsHELP_TEXT.Vend_Button_help);
		}

		private void btnCR_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnCR.Location.Y-35, 35, clsHELP_TEXT.ConfigReq_Button_help);
		}

		private void btnSR_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+btnSR.Location.Y-35, 35, clsHELP_TEXT.StatusReq_Button_help);
		}

		private void btnRESET_TAMPER_MouseHover(object sender, System.EventArgs e)
		{
			// The reset buttons sit in gbRESETS, which sits in gbMECH, so gbRESETS.Y is added as a
			// further level of nesting.
			ShowHelp( 85, gbMECH.Location.Y+gbRESETS.Location.Y+btnRESET_TAMPER.Location.Y-35, 35, clsHELP_TEXT.Tamper_Button_help);
		}

		private void btnRST_and_CAPT_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+gbRESETS.Location.Y+btnRST_and_CAPT.Location.Y-35, 35, clsHELP_TEXT.RSC_Button_help);
		}

		private void btnRESET_STUCK_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+gbRESETS.Location.Y+btnRESET_STUCK.Location.Y-35, 35, clsHELP_TEXT.Stuck_Button_help);
		}

		private void btnRESET_ACCEPT_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 85, gbMECH.Location.Y+gbRESETS.Location.Y+btnRESET_ACCEPT.Location.Y-35, 35, clsHELP_TEXT.RSA_Button_help);
		}

		private void cbAUTO_STATUS_MouseHover(object sender, System.EventArgs e)
		{
			// The status controls use fixed coordinates rather than computed ones. They form two
			// columns at X 271 and 460, with rows 30 pixels apart.
			ShowHelp(349,402, 35, clsHELP_TEXT.AutoStatusCheck_HELP);
		}

		private void tbSTATE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(271, 451, 35, clsHELP_TEXT.Status_STATE_HELP);
		}

		private void tbCARD_POS_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(271, 481, 35, clsHELP_TEXT.Status_CARD_POSITION_HELP);
		}

		private void tbCASS_LVL_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(271, 511, 35, clsHELP_TEXT.Status_CASSETTE_LEVEL_HELP);
		}

		private void tbLOCK_PIN_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(460, 451, 35, clsHELP_TEXT.Status_LOCK_OUT_PIN_HELP);
		}

		private void tbPWR_FLG_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(460, 481, 35, clsHELP_TEXT.Status_POWER_UP_FLAG_HELP);
		}

		private void tbLLS_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(460, 511, 35, clsHELP_TEXT.Status_LOW_LEVEL_HELP);
		}

		private void cbOBBEBEX_CND_MouseHover(object sender, System.EventArgs e)
		{
			// A taller box, 116 pixels, is used here to make room for a longer text.
			ShowHelp(50, 259, 116, clsHELP_TEXT.Manual_command_HELP);
		}

		private void tbOBBEBEX_ADDRESS_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(175, 325, 50, clsHELP_TEXT.Manual_Address_HELP);
		}

		private void tbOBBEBEX_CMD_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(280, 340, 35, clsHELP_TEXT.Manual_Data_HELP);
		}

		private void btnOBBEBEX_CMD_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(353, 340, 35, clsHELP_TEXT.Manual_OK_Button_HELP);
		}

		private void cbAUTO_DISP_MouseHover(object sender, System.EventArgs e)
		{
			// The five auto check boxes share row Y 555 and are spaced 90 pixels apart in X. Each
			// box is 100 pixels high.
			ShowHelp(2, 555, 100, clsHELP_TEXT.CB_Auto_Dispense_HELP);
		}

		private void cbAUTO_ACCPT_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(92, 555, 100, clsHELP_TEXT.CB_Auto_Accept_HELP);
		}

		private void cbAUTO_EJCT_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(182, 555, 100, clsHELP_TEXT.CB_Auto_Eject_HELP);
		}

		private void cbAUTO_CPTR_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(272, 555, 100, clsHELP_TEXT.CB_Auto_Capture_HELP);
		}

		private void cbLOOP_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(362, 555, 100, clsHELP_TEXT.CB_Auto_Cycle_HELP);
		}

		private void btnCLR_OBBEBEX_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp( 8, 0, 35, clsHELP_TEXT.BTN_CLEAR_COMMS_OBBEBEX_HELP);
		}

		private void tbOUTPUT_MouseHover(object sender, System.EventArgs e)
		{
			// All four output-window views share one position.
			ShowHelp(150, 100, 50, clsHELP_TEXT.WINDOW_OBBEBEX_ASCI_HELP);
		}

		private void tbDEC_OP_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(150, 100, 50, clsHELP_TEXT.WINDOW_OBBEBEX_DEC_HELP);
		}

		private void tbHEX_OP_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(150, 100, 50, clsHELP_TEXT.WINDOW_OBBEBEX_HEX_HELP);
		}

		private void tbCMD_Output_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(150, 100, 50, clsHELP_TEXT.WINDOW_OBBEBEX_CMD_HELP);
		}

		private void btnCONTINUOUS_MouseHover(object sender, System.EventArgs e)
		{
			// X is the button's right edge less 8, so the box overlaps the button's last 8 pixels.
			// For example, gbMIFARE at X 500, the button at X 10 with width 80, gives X 582. Y
			// uses the same minus-35 rule as the other buttons.
			ShowHelp(gbMIFARE.Location.X+btnCONTINUOUS.Location.X+btnCONTINUOUS.Width-8, gbMIFARE.Location.Y+btnCONTINUOUS.Location.Y-35, 35, clsHELP_TEXT.BTN_CONT_MIF_HELP);
		}

		private void btnSELECT_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(gbMIFARE.Location.X+btnSELECT.Location.X+btnSELECT.Width-8, gbMIFARE.Location.Y+btnSELECT.Location.Y-35, 35, clsHELP_TEXT.BTN_SELECT_MIF_HELP);
		}

		private void btnLOGIN_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(gbMIFARE.Location.X+btnLOGIN.Location.X+btnLOGIN.Width-8, gbMIFARE.Location.Y+btnLOGIN.Location.Y-35, 35, clsHELP_TEXT.BTN_LOGIN_MIF_HELP);
		}

		private void rb_BLOCK4_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(gbMIFARE.Location.X+rb_BLOCK4.Location.X+rb_BLOCK4.Width-8, gbMIFARE.Location.Y+rb_BLOCK4.Location.Y-35, 35, clsHELP_TEXT.CB_BLOCK4_HELP);
		}

		private void rb_BLOCK5_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(gbMIFARE.Location.X+rb_BLOCK5.Location.X+rb_BLOCK5.Width-8, gbMIFARE.Location.Y+rb_BLOCK5.Location.Y-35, 35, clsHELP_TEXT.CB_BLOCK5_HELP);
		}

		private void btnREAD_MIF_MouseHover(object sender, System.EventArgs e)
		{
			// gbCARD_DATA_MIF, gbMIFARE and the button's offsets are all added together. This
			// places the box correctly for a control nested two group boxes deep.
			ShowHelp(gbCARD_DATA_MIF.Location.X+gbMIFARE.Location.X+btnREAD_MIF.Location.X+btnREAD_MIF.Width-8, gbCARD_DATA_MIF.Location.Y+gbMIFARE.Location.Y+btnREAD_MIF.Location.Y-35, 35, clsHELP_TEXT.BTN_READ_MIF_HELP);
		}

		private void btnWRITE_MIF_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(gbCARD_DATA_MIF.Location.X+gbMIFARE.Location.X+btnWRITE_MIF.Location.X+btnWRITE_MIF.Width-8, gbCARD_DATA_MIF.Location.Y+gbMIFARE.Location.Y+btnWRITE_MIF.Location.Y-35, 35, clsHELP_TEXT.BTN_Write_MIF_HELP);
		}

		private void tbMIFARE_CARD_DATA_MouseHover(object sender, System.EventArgs e)
		{
			// The text boxes are anchored at their left edge, with no width offset, unlike the
			// buttons above.
			ShowHelp(gbCARD_DATA_MIF.Location.X+gbMIFARE.Location.X+tbMIFARE_CARD_DATA.Location.X, gbCARD_DATA_MIF.Location.Y+gbMIFARE.Location.Y+tbMIFARE_CARD_DATA.Location.Y-35, 35, clsHELP_TEXT.TB_READ_MIF_HELP);
		}

		private void tbMIFARE_DATA2_WRITE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(gbCARD_DATA_MIF.Location.X+gbMIFARE.Location.X+tbMIFARE_DATA2_WRITE.Location.X, gbCARD_DATA_MIF.Location.Y+gbMIFARE.Location.Y+tbMIFARE_DATA2_WRITE.Location.Y-35, 35, clsHELP_TEXT.TB_WRITE_MIF_HELP);
		}

		private void tbMIFARE_OUTPUT_MouseHover(object sender, System.EventArgs e)
		{
			// All four MIFARE output views share one position, just as the output-window views
			// above do.
			ShowHelp(670, 50, 50, clsHELP_TEXT.WINDOW_Mifare_ASCI_HELP);
		}

		private void tbDEC_MIFARE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(670, 50, 50, clsHELP_TEXT.WINDOW_Mifare_DEC_HELP);
		}

		private void tbHEX_MIFARE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(670, 50, 50, clsHELP_TEXT.WINDOW_Mifare_HEX_HELP);
		}

		private void tbCMD_MIFARE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(670, 50, 50, clsHELP_TEXT.WINDOW_Mifare_CMD_HELP);
		}

		private void btnCLR_MIF_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(518, 0, 35, clsHELP_TEXT.BTN_CLEAR_COMMS_MIF_HELP);
		}
		
		private void bntGEM_ON_MouseHover(object sender, System.EventArgs e)
		{
			// The Gemcore buttons use fixed coordinates in one column at X 580.
			ShowHelp(580, 395, 35, clsHELP_TEXT.BTN_ON_gem_help);
		}

		private void btnGEM_OFF_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(580, 424, 35, clsHELP_TEXT.BTN_OFF_gem_help);
		}
		private void btn_GEM_CODE_MouseHover(object sender, System.EventArgs e)
		{
			// A 73-pixel box gives the PIN text room for more lines.
			ShowHelp(580, 454, 73, clsHELP_TEXT.BTN_PIN_gem_help);
		}

		private void btn_GEM_READ_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(580, 595, 35, clsHELP_TEXT.BTN_READ_GEM_HELP);
		}

		private void btn_GEM_WRITE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(580, 624, 35, clsHELP_TEXT.BTN_Write_GEM_HELP);
		}

		private void tbGEMCORE_DATA_2READ_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(622, 595, 35, clsHELP_TEXT.TB_READ_GEM_HELP);
		}

		private void tbGEMCORE_DATA2WRITE_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(622, 624, 35, clsHELP_TEXT.TB_WRITE_GEM_HELP);
		}

		private void tbGEMCORE_OUTPUT_MouseHover(object sender, System.EventArgs e)
		{
			// All four Gemcore output views share one position.
			ShowHelp(670, 425, 50, clsHELP_TEXT.WINDOW_Gemcore_ASCI_HELP);
		}

		private void tbDEC_GEM_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(670, 425, 50, clsHELP_TEXT.WINDOW_Gemcore_DEC_HELP);
		}

		private void tbHEX_GEM_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(670, 425, 50, clsHELP_TEXT.WINDOW_Gemcore_HEX_HELP);
		}

		private void tbCMD_GEM_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(670, 425, 50, clsHELP_TEXT.WINDOW_Gemcore_CMD_HELP);
		}

		private void btnCLR_GEM_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(518, 356, 35, clsHELP_TEXT.BTN_CLEAR_COMMS_GEM_HELP);
		}

		private void cbHELP_MouseHover(object sender, System.EventArgs e)
		{
			ShowHelp(732, 634, 50, clsHELP_TEXT.CHECK_HELP);
		}

		private void cbHELP_CheckedChanged(object sender, System.EventArgs e)
		{
			// The check box's new state picks which of the two constants is written.
			string l_Line = HELP_CFG_ON;
			if( cbHELP.Checked == false )
			{
				l_Line = HELP_CFG_OFF;
			}

			// The StreamWriter replaces any existing help.cfg rather than appending to it, so the
			// file only ever holds the latest setting. The C:\ASE folder must already exist,
			// because the constructor creates the file but not the folder.
			StreamWriter sw = new StreamWriter( "C:\\ASE\\help.cfg" );
			sw.WriteLine( l_Line ); 
			sw.Close();
			sw.Dispose();
		}

		private void HoverTimer_Tick(object sender, System.EventArgs e)
		{
			// Each tick adds one to HOVER_TIMER_int, so its value counts the ticks since it was
			// last set.
			HOVER_TIMER_int++;
		}

		private void label14_Click(object sender, System.EventArgs e)
		{
		
		}

		private void TimeOutTimer_Tick(object sender, System.EventArgs e)
		{
			// The counter advances once per tick, and the time-out branch runs on the 101st tick
			// since the counter was last reset.
			TimeOutTimerCTR++;
			
			if( TimeOutTimerCTR > 100 )
			{
				// Disabling the timer and clearing ButtonClicked ends the wait. Putting the
				// counter back to zero means the next time the timer is enabled it again allows a
				// full 101 ticks.
				TimeOutTimer.Enabled = false;
				ButtonClicked = false;
				TimeOutTimerCTR = 0;

				// The time-out message is written only while clsSYSTEM.VIEW_OPEN is false, so
				// nothing is added to the output window while that view is open.
				if(clsSYSTEM.VIEW_OPEN == false)
				{
					UpdateOutputWindow(TIME_OUT_MSG_cnst);
				}                
            }
		}

		private void frmMAIN_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// For a top-level form, Location is in screen coordinates and Size includes the
			// border. For example, a form at (200, 100) sized 800 by 600 gives a centre of (600,
			// 400). The centre is recomputed on every repaint, so it stays current only as long as
			// the form repaints.
			clsSYSTEM.Parent_Pos_CNTR_X = (Size.Width/2) + Location.X;
			clsSYSTEM.Parent_Pos_CNTR_Y = (Size.Height/2) + Location.Y;
		}

		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on an explicit Dispose call (disposing
			// true). Base.Dispose runs in both cases so the form releases its own window
			// resources.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
    }
}
