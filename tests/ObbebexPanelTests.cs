using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VelmeRix.Tests.Ui;

namespace VelmeRix.Tests
{
    public class ObbebexPanelTests
    {
        /// <summary>
        /// The four views each get one line per frame sent or received. Press_Each checks all of
        /// them together.
        /// </summary>
        static readonly string[] VIEWS = { "tbOUTPUT", "tbDEC_OP", "tbHEX_OP", "tbCMD_Output" };

        // Each button's command in blue and the reply in red, in all four views, named in the CMD view.
        static void Press_Each(frmMAIN main, string[] buttons, string[] names)
        {
            // Clears first so that even and odd positions count only this call's presses. The main
            // window is shared, so lines left by earlier tests would shift the colours.
            Click(main, "btnCLR_OBBEBEX");
            // Each press waits for two CMD lines, the command and its reply, before the next
            // press. That keeps every reply straight after its own command.
            foreach (string button in buttons) Send(main, button, "tbCMD_Output", 2);
            foreach (string view in VIEWS)
            {
                Color[] colours = Get(() => C<ListView>(main, view).Items.Cast<ListViewItem>().Select(i => i.ForeColor).ToArray());
                // Two lines per button: ten buttons give 20 items in each view.
                Assert.Equal(buttons.Length * 2, colours.Length);
                // Commands sit at even positions and replies at odd ones. This holds only because
                // every press got its reply before the next went out.
                Assert.All(colours.Where((c, i) => i % 2 == 0), c => Assert.Equal(Color.Blue, c));
                Assert.All(colours.Where((c, i) => i % 2 == 1), c => Assert.Equal(Color.Red, c));
            }
            string commands = Log(main, "tbCMD_Output");
            foreach (string name in names) Assert.Contains("[TX] - " + name, commands);
        }

        [Fact]
        public void Mechanism_commands_are_sent_and_answered_and_clear_empties_the_views()
        {
            frmMAIN main = Configured();
            Press_Each(main, new[] { "btnDLEENQ", "btnCD", "btnCA", "btnACCPT_CANCEL", "btnCE", "btnCC", "btnCY", "btnCV", "btnCR", "btnSR" },
                new[] { "DLE ENQ", "CARD DISPENSE", "CARD ACCEPT ENABLED", "CARD ACCEPT DISABLED", "CARD EJECT", "CARD CAPTURE", "CARD CYCLE", "CARD VEND", "CONFIGURATION REQUEST", "STATUS REQUEST" });
            Assert.Contains("[RX] - <STX>CRMCE2,V1.07,<ETX>", Log(main, "tbOUTPUT"));
            Click(main, "btnCLR_OBBEBEX");
            // Clear empties all four views, not only the CMD view.
            Assert.All(VIEWS, view => Assert.Equal(0, Lines(main, view)));
        }

        [Fact]
        public void Resets_are_sent_and_answered()
        {
            frmMAIN main = Configured();
            Press_Each(main, new[] { "btnRESET_TAMPER", "btnRESET_STUCK", "btnRESET_ACCEPT", "btnRST_and_CAPT" },
                new[] { "RESET TAMPER", "RESET STUCK - EJECT", "RESET STUCK - ACCEPT", "RESET STUCK - CAPTURE" });
            string sent = Log(main, "tbOUTPUT");
            foreach (string command in new[] { "<STX>RT<ETX>", "<STX>RS1<ETX>", "<STX>RS2<ETX>", "<STX>RS0<ETX>" }) Assert.Contains(command, sent);
        }

        static void Manual(frmMAIN main, string command, string address, string value)
        {
            Do(() =>
            {
                C<ComboBox>(main, "cbOBBEBEX_CND").SelectedItem = command;
                C<TextBox>(main, "tbOBBEBEX_ADDRESS").Text = address;
                C<TextBox>(main, "tbOBBEBEX_CMD").Text = value;
            });
            // Waits on the output view for two lines: the frame sent and the frame received.
            Send(main, "btnOBBEBEX_CMD", "tbOUTPUT", 2);
        }

        [Fact]
        public void Manual_WU_to_20_and_21_moves_the_line_and_the_program_follows()
        {
            frmMAIN main = Configured();
            Manual(main, "RU", "20", "");
            // Only the last output line is checked, so the match must be the reply to this RU and
            // not an earlier frame.
            Assert.Contains("[RX] - <STX>RU02<ETX>", Log(main, "tbOUTPUT").Split('\n').Last());

            // WU 20 01 gives 2400 baud and WU 20 02 gives 4800. The label is polled because the
            // line changes only after the reply is handled.
            Manual(main, "WU", "20", "01");
            WaitFor(() => C<Label>(main, "lbOBBEBEX_BAUD").Text == "Baud: 2400");
            // Only the OBBEBEX baud field changes; the MIF and GEM records stay as loaded.
            Assert.Equal("OBBEBEX,COM1,2400,Odd,One,MIF,COM2,9600,None,Two,GEM,COM3,9600,None,Two,", File.ReadAllText(Ase("config.ini")).Trim());
            Manual(main, "WU", "21", "01");
            WaitFor(() => C<Label>(main, "lbOBBEBEX_PAR").Text == "Parity: Even");
            Assert.Equal("OBBEBEX,COM1,2400,Even,One,MIF,COM2,9600,None,Two,GEM,COM3,9600,None,Two,", File.ReadAllText(Ase("config.ini")).Trim());
            string log = File.ReadAllText(Ase("OBBEBEX_MCE Config.txt"));
            Assert.Contains("CHANGED USING: WU 20 01,", log);
            Assert.Contains("CHANGED USING: WU 21 01,", log);
            // Send waits for a reply, so a status request proves the device still answers at the
            // new settings.
            Send(main, "btnSR", "tbOUTPUT", 2);

            // Writing 02 back to 21 and then 20 restores Odd parity and 4800 baud, as in
            // GOOD_CONFIG, for the tests that reuse the shared window.
            Manual(main, "WU", "21", "02");
            WaitFor(() => C<Label>(main, "lbOBBEBEX_PAR").Text == "Parity: Odd");
            Manual(main, "WU", "20", "02");
            WaitFor(() => C<Label>(main, "lbOBBEBEX_BAUD").Text == "Baud: 4800");
        }

        [Fact]
        public void Manual_boxes_take_only_hex_digits_and_what_the_command_needs()
        {
            frmMAIN main = Configured();
            Func<string> state = () => Get(() => C<TextBox>(main, "tbOBBEBEX_ADDRESS").Enabled + " " + C<TextBox>(main, "tbOBBEBEX_CMD").Enabled + " " + C<Button>(main, "btnOBBEBEX_CMD").Enabled);
            Do(() => C<ComboBox>(main, "cbOBBEBEX_CND").SelectedItem = "RU");
            // RU needs an address only, so send stays off until one is typed.
            Assert.Equal("True False False", state());
            // The 'g' is refused and letters are upper-cased. The 7 is dropped once two digits are
            // in: "g2a7" gives "2A".
            Type(main, "tbOBBEBEX_ADDRESS", "g2a7");
            Assert.Equal("2A", Text(main, "tbOBBEBEX_ADDRESS"));
            Assert.Equal("True False True", state());
            Do(() => C<ComboBox>(main, "cbOBBEBEX_CND").SelectedItem = "WU");
            Type(main, "tbOBBEBEX_ADDRESS", "21");
            Assert.Equal("True True False", state());
            Type(main, "tbOBBEBEX_CMD", "x1f");
            Assert.Equal("1F", Text(main, "tbOBBEBEX_CMD"));
            Assert.Equal("True True True", state());
            Do(() => C<ComboBox>(main, "cbOBBEBEX_CND").SelectedItem = "LC");
            // LC takes neither box, so both boxes are off and send is on.
            Assert.Equal("False False True", state());
        }

        [Fact]
        public void A_command_without_a_reply_logs_the_time_out()
        {
            frmMAIN main = Configured();
            // Nothing answers on COM4.
            Do(() => clsSERIAL.SetUpOBBEBEXPort("COM4", 1));
            Click(main, "btnENQ");
            // The time-out line gets 5 s.
            WaitFor(() => Log(main, "tbOUTPUT").EndsWith("[RX] - NO RESPONSE - COMMAND TIMED OUT"), 5);
            Do(() =>
            {
                // Puts the port back on COM1 with its receive handler so later tests on the shared
                // window still get replies.
                clsSERIAL.SetUpOBBEBEXPort("COM1", 99);
                clsSERIAL.OBBEBEX_Port.DataReceived += clsSERIAL.OBBEBEX_Port_DataReceived;
            });
        }

        [Fact]
        public void View_all_shows_the_configuration_log_and_the_EEPROM_data()
        {
            frmMAIN main = Configured();
            // Set directly so the viewer has known content without an EEPROM read.
            Do(() => frmOBBEBEX_CONFIG_VIEW.EEPROM_DATA_ALL = "Address 20: 02,");
            Press(main, "btnVIEW_CONFIG");
            Form viewer = Open("frmCONFIG_VIEWER");
            string shown = Text(viewer, "tbCONFIG_VIEW");
            Assert.Contains("OBBEBEX/MCE on Port: COM1,", shown);
            Assert.Contains("OBBEBEX USER EEPROM DATA,", shown);
            Assert.Contains("Address 20: 02,", shown);
            Click(viewer, "btnCLOSE_VIEWER");
        }

        [Fact]
        public void EEPROM_reads_every_user_address_then_shows_them()
        {
            frmMAIN main = Configured();
            Press(main, "btnOBBEBEX_DATA");
            // Reading addresses 00 to 2F one command at a time needs more than the default 10 s.
            Form view = Open("frmOBBEBEX_CONFIG_VIEW", 20);
            string shown = Text(view, "tbEEPROM_DATA");
            foreach (string line in new[] { "Address 00: 00,", "Address 20: 02,", "Address 21: 02,", "Address 2F: 00," }) Assert.Contains(line, shown);
            Click(view, "btnCLOSE_VIEWER");
        }

        [Fact]
        public void Auto_status_fills_the_status_panel_and_a_press_held_back_meanwhile_still_goes_out()
        {
            frmMAIN main = Configured();
            // The power flag is emptied first so that the wait sees a value written by a status
            // reply, not one left by an earlier test.
            Do(() => { C<TextBox>(main, "tbPWR_FLG").Text = ""; C<CheckBox>(main, "cbAUTO_STATUS").Checked = true; });
            WaitFor(() => C<TextBox>(main, "tbPWR_FLG").Text == "RUNNING");
            Assert.Equal("CLOSED", Text(main, "tbLOCK_PIN"));
            // Pressed while the status request waits for its reply: held back, then sent.
            Click(main, "btnCLR_OBBEBEX");
            Do(() =>
            {
                // A hand-made tick sends a status request. The press that follows lands while that
                // request waits, so btnCR's id, 9, is stored instead of being sent. The wait below
                // shows it still goes out.
                Call(main, "AutoUpdateTimer_Tick", main, EventArgs.Empty);
                C<Button>(main, "btnCR").PerformClick();
                Assert.Equal(9, Field<int>(main, "Button_Clicked_During_Auto_Status_id"));
            });
            WaitFor(() => Log(main, "tbCMD_Output").Contains("CONFIGURATION REQUEST"));
            // Turned off so automatic status requests don't mix into later tests' views.
            Do(() => C<CheckBox>(main, "cbAUTO_STATUS").Checked = false);
        }

        [Fact]
        public void The_status_panel_decodes_each_field_of_a_status_reply()
        {
            string[] fields = { "tbSTATE", "tbCARD_POS", "tbCASS_LVL", "tbLOCK_PIN", "tbPWR_FLG", "tbLLS" };
            // Runs on the UI thread with a window that is never shown and has no ports.
            Get(() =>
            {
                frmMAIN main = new frmMAIN();
                // Set before every reply fed in, so each one is handled as the answer to an
                // automatic status request.
                SetField(main, "AutoStatusEvent", true);
                Call(main, "UpdateOutputWindow", "\x02SR520000\x03X");
                Assert.Equal("EJECTED|ENTRY/EXIT BEZEL|EMPTY|OPEN|RUNNING|LOW", string.Join("|", fields.Select(f => C<TextBox>(main, f).Text)));
                Assert.Equal(Color.Red, C<TextBox>(main, "tbCASS_LVL").BackColor);
                Assert.Equal(Color.Orange, C<TextBox>(main, "tbLLS").BackColor);
                SetField(main, "AutoStatusEvent", true);
                Call(main, "UpdateOutputWindow", "\x02SR11111 \x03X");
                Assert.Equal("STUCK|CONNECTED|OK|CLOSED|PWR UP|NORMAL", string.Join("|", fields.Select(f => C<TextBox>(main, f).Text)));
                Assert.Equal(Color.Lime, C<TextBox>(main, "tbLLS").BackColor);
                SetField(main, "AutoStatusEvent", true);
                // Decoded first so that the next reply moves the low-level field from LOW to
                // NORMAL, proving the colour returns to lime.
                Call(main, "UpdateOutputWindow", "\x02SR000000\x03X");
                SetField(main, "AutoStatusEvent", true);
                Call(main, "UpdateOutputWindow", "\x02SR000001\x03X");
                Assert.Equal("NORMAL", C<TextBox>(main, "tbLLS").Text);
                Assert.Equal(Color.Lime, C<TextBox>(main, "tbLLS").BackColor);
                SetField(main, "AutoStatusEvent", true);
                // A time-out puts its text in the state box and empties the other five.
                Call(main, "UpdateOutputWindow", "NO RESPONSE - COMMAND TIMED OUT");
                Assert.Equal("NO RESPONSE - COMMAND TIMED OUT|||||", string.Join("|", fields.Select(f => C<TextBox>(main, f).Text)));
                main.Dispose();
                return 0;
            });
        }

        [Fact]
        public void Only_an_accepted_WU_reply_starts_the_reconfiguration()
        {
            Get(() =>
            {
                frmMAIN main = new frmMAIN();
                clsOBBEBEX.WU_ADDRS = "20";
                // "X1" after WU is not accepted; only "01" starts the reconfiguration below.
                Call(main, "UpdateOutputWindow", "\x02WUX1\x03X");
                Assert.False(clsSERIAL.RECONFIG);
                Call(main, "UpdateOutputWindow", "\x02WU01\x03X");
                // The accepted reply also starts AutoUpdateTimer and keeps the whole frame in
                // RECONFIG_DATA.
                Assert.True(clsSERIAL.RECONFIG && Field<Timer>(main, "AutoUpdateTimer").Enabled);
                Assert.Equal("\x02WU01\x03X", clsSERIAL.RECONFIG_DATA);
                // RECONFIG is static, so it is reset here to keep it out of later tests.
                clsSERIAL.RECONFIG = false;
                main.Dispose();
                return 0;
            });
        }

        [Fact]
        public void ASCII2STR_gives_the_text_decimal_and_hex_forms()
        {
            frmMAIN main = Get(() => new frmMAIN());
            // Control characters show as names or hex in angle brackets; printable ones stay as
            // they are.
            Assert.Equal("<STX>SR<ETX>~<7F>", Call(main, "ASCII2STR", "\x02SR\x03~\x7f"));
            // Decimal is three digits, zero-padded; hex is two upper-case digits, both
            // space-separated.
            Assert.Equal("002 083 082 003 126 127", clsSYSTEM.DEC_Output);
            Assert.Equal("02 53 52 03 7E 7F", clsSYSTEM.HEX_Output);
            Do(() => main.Dispose());
        }

        [Fact]
        public void Auto_cycle_runs_its_actions_in_order_and_dispense_with_eject_empties_the_cassette()
        {
            frmMAIN main = Configured();
            Click(main, "btnCLR_OBBEBEX");
            Do(() => C<CheckBox>(main, "cbLOOP").Checked = true);
            Assert.True(Get(() => C<CheckBox>(main, "cbAUTO_STATUS").Checked));
            WaitFor(() =>
            {
                // Only CARD lines are kept. Each search starts after the previous match, so the
                // four actions must appear in this order.
                string sent = string.Join("\n", Log(main, "tbCMD_Output").Split('\n').Where(l => l.Contains("[TX] - CARD")));
                int dispense = sent.IndexOf("CARD DISPENSE"), eject = sent.IndexOf("CARD EJECT", dispense + 1);
                int retract = sent.IndexOf("CARD ACCEPT ENABLED", eject + 1), capture = sent.IndexOf("CARD CAPTURE", retract + 1);
                return dispense >= 0 && eject > dispense && retract > eject && capture > retract;
            }, 40);

            Do(() => { C<CheckBox>(main, "cbAUTO_DISP").Checked = true; C<CheckBox>(main, "cbAUTO_EJCT").Checked = true; });
            // Switching on dispense with eject turns the loop off.
            Assert.False(Get(() => C<CheckBox>(main, "cbLOOP").Checked));
            // 60 s: the cassette has to be dispensed until empty.
            WaitFor(() => C<TextBox>(main, "tbCASS_LVL").Text == "EMPTY", 60);
            Assert.Equal(Color.Red, Get(() => C<TextBox>(main, "tbCASS_LVL").BackColor));
            // All three are turned off so that later tests on the shared window see no automatic
            // commands.
            Do(() => { C<CheckBox>(main, "cbAUTO_DISP").Checked = false; C<CheckBox>(main, "cbAUTO_EJCT").Checked = false; C<CheckBox>(main, "cbAUTO_STATUS").Checked = false; });
        }
    }
}
