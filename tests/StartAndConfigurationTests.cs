using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static VelmeRix.Tests.Ui;

namespace VelmeRix.Tests
{
    public class StartAndConfigurationTests
    {
        [Fact]
        public void Start_shows_the_splash_then_the_selection_and_cancel_asks_before_exiting()
        {
            // startUp lets SplashTime run, so the splash and the selection appear as at launch.
            frmMAIN main = NewMain(true);
            Assert.StartsWith("Software Version: ", Text(Open("frmSPLASH"), "textBox1"));
            Form selection = Open("frmSTARTUPSELECTION");
            // The device panels and help stay hidden until a configuration is done.
            Assert.False(Get(() => C<GroupBox>(main, "gbMECH").Visible || C<CheckBox>(main, "cbHELP").Visible));
            Do(() => selection.Close());
            // Closing the selection asks first; Yes exits the main window.
            Answer("Close OBBEBEX Interface", DialogResult.Yes);
            WaitFor(() => main.IsDisposed);
        }

        [Fact]
        public void Automatic_detection_finds_each_device_saves_both_files_and_shows_the_panels()
        {
            frmMAIN main = NewMain();
            // Type 3 is automatic detection. Post is used because the call opens a modal frmHWD,
            // and Do would block until it closed.
            Do(() => clsSYSTEM.Configuration_Selection_Type = 3);
            Post(() => Call(main, "Auto_Detect_Hardware_Config"));
            Form hwd = Open("frmHWD");
            Press(hwd, "btnSEARCH_AUTO");
            Form scan = Open("frmAUTOSCAN");
            // 150 s: the scan goes through the ports one by one.
            WaitFor(() => C<Button>(scan, "btnOK").Enabled, 150);
            string shown = Text(scan, "tbAUTOPROG");
            // A port that cannot be opened is listed and the search goes on.
            foreach (string line in new[] { "Model: MCE2", "Rev: V1.07", "Baud Rate: 4800", "Parity: Odd", "Stop Bits: One", "Mifare found on: COM2", "Mifare version: 2.1", "GemCore found on: COM3", "GemCore version: R1.08", "COM5 Cannot Be Opened" })
                Assert.Contains(line, shown);
            Click(scan, "btnOK");

            Assert.Equal(GOOD_CONFIG, File.ReadAllText(Ase("config.ini")).Trim());
            string log = File.ReadAllText(Ase("OBBEBEX_MCE Config.txt"));
            Assert.Contains("OBBEBEX/MCE on Port: COM1,", log);
            Assert.Contains("these ports could not be opened COM5", log);
            Assert.True(Get(() => C<GroupBox>(main, "gbMECH").Visible && C<GroupBox>(main, "gbMIFARE").Visible && C<GroupBox>(main, "gbGEMCORE").Visible));
            Assert.Equal("Port: COM1|Baud: 4800|Parity: Odd|Stop Bits: One", string.Join("|", Text(main, "lbOBBEBEX3"), Text(main, "lbOBBEBEX_BAUD"), Text(main, "lbOBBEBEX_PAR"), Text(main, "lbOBBEBEX_STOPBITS")));

            // Exit closes the ports.
            Do(() => main.Close());
            // Closing the main window closes all three ports.
            Assert.False(clsSERIAL.OBBEBEX_Port.IsOpen || clsSERIAL.Mifare_Port.IsOpen || clsSERIAL.GEMCORE_Port.IsOpen);
        }

        [Fact]
        public void Cancel_during_the_automatic_search_brings_the_selection_back_and_a_new_search_finds_all()
        {
            frmMAIN main = NewMain();
            Do(() => clsSYSTEM.Configuration_Selection_Type = 3);
            Post(() => Call(main, "Auto_Detect_Hardware_Config"));
            Press(Open("frmHWD"), "btnSEARCH_AUTO");
            Form scan = Open("frmAUTOSCAN");
            // Cancel is pressed in the middle of the search.
            WaitFor(() => C<TextBox>(scan, "tbAUTOPROG").Text.Contains("Searching: COM4"));
            Click(scan, "btnCNCL");
            // The search must release the OBBEBEX port on cancel, or the second search below could
            // not open it.
            WaitFor(() => !clsSERIAL.OBBEBEX_Port.IsOpen);
            Press(Open("frmSTARTUPSELECTION"), "btnAUTO_CFG");
            Press(Open("frmHWD"), "btnSEARCH_AUTO");
            scan = Open("frmAUTOSCAN");
            WaitFor(() => C<Button>(scan, "btnOK").Enabled, 150);
            string shown = Text(scan, "tbAUTOPROG");
            foreach (string line in new[] { "Model: MCE2", "Mifare found on: COM2", "GemCore found on: COM3" })
                Assert.Contains(line, shown);
            Click(scan, "btnOK");
            Assert.True(Get(() => !main.IsDisposed && C<GroupBox>(main, "gbMECH").Visible && C<GroupBox>(main, "gbMIFARE").Visible && C<GroupBox>(main, "gbGEMCORE").Visible));
        }

        [Fact]
        public void Manual_configuration_checks_only_the_chosen_ports()
        {
            frmMAIN main = NewMain();
            string shown = ConfigureBy(main, 1, manual =>
            {
                C<CheckBox>(manual, "chkOBBEBEX").Checked = true;
                C<ComboBox>(manual, "cbOBBEBEX_PORTNAME").SelectedItem = "COM1";
                C<ComboBox>(manual, "cbOBBEBEX_BAUDRATE").SelectedItem = "4800";
                C<ComboBox>(manual, "cbOBBEBEX_PARITY").SelectedItem = "Odd";
                C<ComboBox>(manual, "cbOBBEBEX_STOPBITS").SelectedItem = "One";
                C<CheckBox>(manual, "chkMIFARE").Checked = true;
                C<ComboBox>(manual, "cbMIFARE_PORTNAME").SelectedItem = "COM2";
            });
            Assert.DoesNotContain("Searching", shown);
            Assert.Contains("Mifare found on: COM2", shown);
            // No GemCore was chosen, so its record is saved as five empty fields. Those are the
            // commas after the MIF record.
            Assert.Equal("OBBEBEX,COM1,4800,Odd,One,MIF,COM2,9600,None,Two,,,,,,", File.ReadAllText(Ase("config.ini")).Trim());
            Assert.True(Get(() => C<GroupBox>(main, "gbMIFARE").Visible && !C<GroupBox>(main, "gbGEMCORE").Visible));
            Do(() => main.Close());
        }

        [Fact]
        public void Manual_configuration_refuses_a_missing_choice_and_one_port_for_two_devices()
        {
            Form manual = Get(() =>
            {
                clsSYSTEM.Configuration_Selection_Type = 1;
                frmMANUAL_CONFIG form = new frmMANUAL_CONFIG();
                form.Show();
                C<CheckBox>(form, "chkOBBEBEX").Checked = true;
                return form;
            });
            Press(manual, "btnOK");
            // OBBEBEX is checked with no port chosen.
            Answer("OBBEBEX Comm Port Error");
            Do(() =>
            {
                C<CheckBox>(manual, "chkOBBEBEX").Checked = false;
                C<CheckBox>(manual, "chkMIFARE").Checked = true;
                C<ComboBox>(manual, "cbMIFARE_PORTNAME").SelectedItem = "COM2";
                C<CheckBox>(manual, "chkGEMCORE").Checked = true;
                C<ComboBox>(manual, "cbGEMCORE_PORTNAME").SelectedItem = "COM2";
            });
            Press(manual, "btnOK");
            // Leaving OBBEBEX out is only a warning; Yes goes on. One port for both readers is
            // then refused, and the form stays open.
            Answer("OBBEBEX Not Selected", DialogResult.Yes);
            Answer("Port Error");
            Assert.True(Get(() => manual.Visible));
            Do(() => manual.Close());
        }

        static bool Previous_Offered(string record)
        {
            File.WriteAllText(Ase("config.ini"), record + Environment.NewLine);
            return Get(() =>
            {
                frmSTARTUPSELECTION selection = new frmSTARTUPSELECTION();
                selection.Show();
                bool offered = C<Button>(selection, "btnPREVIOUS_CFG").Enabled;
                selection.Close();
                return offered;
            });
        }

        [Fact]
        public void Load_previous_is_offered_for_a_whole_record_and_brings_its_settings_back()
        {
            // The trailing comma is required, and so is the OBBEBEX name in the first field.
            Assert.False(Previous_Offered(GOOD_CONFIG.TrimEnd(',')));
            Assert.False(Previous_Offered("MCE" + GOOD_CONFIG.Substring(7)));
            Assert.True(Previous_Offered(GOOD_CONFIG));

            frmMAIN main = NewMain();
            ConfigureBy(main, 2, manual =>
            {
                // Load Previous fills the manual form from config.ini.
                Assert.Equal("COM1 4800 Odd One COM2 COM3", string.Join(" ", new[] { "cbOBBEBEX_PORTNAME", "cbOBBEBEX_BAUDRATE", "cbOBBEBEX_PARITY", "cbOBBEBEX_STOPBITS", "cbMIFARE_PORTNAME", "cbGEMCORE_PORTNAME" }.Select(name => C<ComboBox>(manual, name).Text)));
            });
            Assert.Equal("Baud: 4800", Text(main, "lbOBBEBEX_BAUD"));
            Assert.True(Get(() => C<GroupBox>(main, "gbGEMCORE").Visible));
            Do(() => main.Close());
        }

        [Fact]
        public void Active_help_pops_up_over_a_control_and_the_choice_survives_a_restart()
        {
            frmMAIN main = Configured();
            Do(() => Call(main, "btnENQ_MouseHover", main, EventArgs.Empty));
            Assert.Equal(clsHELP_TEXT.ENQ_Button_help, Text(main, "tbPOP_UP"));
            Assert.True(Get(() => C<TextBox>(main, "tbPOP_UP").Visible));
            Do(() => C<CheckBox>(main, "cbHELP").Checked = false);
            Do(() => Call(main, "btnSR_MouseHover", main, EventArgs.Empty));
            // With help off, hovering over another control leaves the pop-up text as it was.
            Assert.Equal(clsHELP_TEXT.ENQ_Button_help, Text(main, "tbPOP_UP"));

            frmMAIN again = NewMain();
            // NewMain closes the old window, so the saved choice is what loads here.
            Assert.False(Get(() => C<CheckBox>(again, "cbHELP").Checked));
            Do(() => { C<CheckBox>(again, "cbHELP").Checked = true; again.Close(); });
            // Turning help on and closing writes the choice to help.cfg.
            Assert.Equal("ACTIVE HELP ON", File.ReadAllText(Ase("help.cfg")).Trim());
        }

        [Fact]
        public void Commands_are_framed_with_their_checksum_and_replies_are_checked()
        {
            Configured();
            // The check byte is the XOR of the characters between STX and ETX, ETX included. 'S'
            // 0x53 ^ 'R' 0x52 = 0x01, then ^ 0x03 = 0x02.
            char bcc = (char)('S' ^ 'R' ^ 3);
            Assert.Equal("\x02SR\x03" + bcc, clsOBBEBEX.SR());
            Assert.Equal("\x02RU20\x03" + (char)('R' ^ 'U' ^ '2' ^ '0' ^ 3), clsOBBEBEX.MANUAL_CMD("RU20"));
            // Sending records the frame's display form in GemcoreCommandToDisplay.
            clsHARDWARE.CommunicateWith(clsHARDWARE.GEMCORE, clsGEMCORE.CMD_PowerDown, 1, 0);
            Assert.Equal("60011170\x03", clsGEMCORE.GemcoreCommandToDisplay);
            Assert.Equal(clsGEMCORE.CMD_PowerUp, clsGEMCORE.CMD_POWER_UP_CARD());
            Assert.Equal("60011273\x03", clsGEMCORE.GemcoreCommandToDisplay);

            // The method is private and static, so it is reached by reflection.
            MethodInfo check = typeof(clsSERIAL).GetMethod("CheckTheCheckSum", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.True((bool)check.Invoke(null, new object[] { "\x02SR\x03" + bcc }));
            // A check byte off by one is rejected.
            Assert.False((bool)check.Invoke(null, new object[] { "\x02SR\x03" + (char)(bcc + 1) }));
        }
    }
}
