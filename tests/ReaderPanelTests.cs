using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static VelmeRix.Tests.Ui;

namespace VelmeRix.Tests
{
    public class ReaderPanelTests
    {
        static void Mifare(frmMAIN main, string button) { Send(main, button, "tbCMD_MIFARE", 2); }
        /// <summary>
        /// Two lines per frame. An eight-character write goes out as two frames, to locations 08
        /// and 09.
        /// </summary>
        static void Gemcore(frmMAIN main, string button, int frames = 1) { Send(main, button, "tbCMD_GEM", 2 * frames); }

        static void Enter_Code(frmMAIN main, string code)
        {
            // Counted before the dialog opens, because the code goes out only after OK.
            int before = Lines(main, "tbCMD_GEM");
            Press(main, "btn_GEM_CODE");
            Form dialog = Open("frmGEMCORE_ENTER_CODE");
            Do(() => C<TextBox>(dialog, "tbENTER_CODE").Text = code);
            Click(dialog, "btnOK_GEM_CODE");
            WaitFor(() => C<ListView>(main, "tbCMD_GEM").Items.Count >= before + 2);
        }

        [Fact]
        public void Mifare_writes_a_block_after_login_and_reads_it_back()
        {
            frmMAIN main = Configured();
            // A receive event with nothing to read waits for the rest of a reply.
            clsSERIAL.SerialMifareDataReceived = "";
            clsSERIAL.Mifare_Port_DataReceived_FUNCTION(null, EventArgs.Empty);
            Mifare(main, "btnLOGIN");
            Do(() => { C<RadioButton>(main, "rb_BLOCK5").Checked = true; C<TextBox>(main, "tbMIFARE_DATA2_WRITE").Text = "HELLO"; });
            Mifare(main, "btnWRITE_MIF");
            Mifare(main, "btnREAD_MIF");
            // Trimmed because "HELLO" leaves the rest of the block as padding; block 4 fills all
            // 16 characters.
            Assert.Equal("HELLO", Text(main, "tbMIFARE_CARD_DATA").Trim());
            Do(() => C<RadioButton>(main, "rb_BLOCK4").Checked = true);
            Mifare(main, "btnREAD_MIF");
            Assert.Equal("ASE TEST BLOCK 4", Text(main, "tbMIFARE_CARD_DATA"));
            string commands = Log(main, "tbCMD_MIFARE");
            foreach (string name in new[] { "[TX] - LOGIN", "[RX] - L<CR><LF>", "[TX] - WRITE BLOCK <05> <HELLO>", "[TX] - READ BLOCK <05>" }) Assert.Contains(name, commands);
        }

        [Fact]
        public void Mifare_select_and_continuous_read_give_the_serial_number_and_clear_empties_the_views()
        {
            frmMAIN main = Configured();
            Mifare(main, "btnSELECT");
            Assert.EndsWith("[RX] - 8A3F21C4<CR><LF>", Log(main, "tbMIFARE_OUTPUT"));
            int before = Lines(main, "tbMIFARE_OUTPUT");
            Click(main, "btnCONTINUOUS");
            WaitFor(() => C<ListView>(main, "tbMIFARE_OUTPUT").Items.Count >= before + 3, 5);
            Click(main, "btnCONTINUOUS");
            Assert.Contains("[TX] - CONTINUOUS READ OFF", Log(main, "tbCMD_MIFARE"));
            Click(main, "btnCLR_MIF");
            Assert.All(new[] { "tbMIFARE_OUTPUT", "tbDEC_MIFARE", "tbHEX_MIFARE", "tbCMD_MIFARE" }, view => Assert.Equal(0, Lines(main, view)));
        }

        [Fact]
        public void Mifare_forms_of_a_message_and_the_write_box_rules()
        {
            // Hex pairs become characters; 0A and 80 come out as spaces.
            Assert.Equal("AB  ", clsMIFARE.CARD_DATA("41420A80\r\n"));
            frmMAIN main = Get(() => new frmMAIN());
            Assert.Equal("wb05HI", Call(main, "Do_Mifare_Output", "wb05HI"));
            Assert.Equal("119 098 048 053 072 073|77 62 30 35 48 49|WRITE BLOCK <05> <HI>", clsMIFARE.Mifare_Dec_Output + "|" + clsMIFARE.Mifare_Hex_Output + "|" + clsMIFARE.Mifare_Cmd_Output);
            // The '/' and the tab are refused, case is kept, and only 16 characters stay:
            // "Abcdefghijklmnop".
            Type(main, "tbMIFARE_DATA2_WRITE", "A/b\tcdefghijklmnopqrstu");
            Assert.Equal("Abcdefghijklmnop", Text(main, "tbMIFARE_DATA2_WRITE"));
            Do(() => main.Dispose());
        }

        [Fact]
        public void Gemcore_writes_eight_characters_behind_the_security_code_and_reads_them_back()
        {
            frmMAIN main = Configured();
            Gemcore(main, "bntGEM_ON");
            // Eight A's let the write through; the code used in the next test gets 6982 instead.
            Enter_Code(main, "AAAAAAAA");
            Do(() => C<TextBox>(main, "tbGEMCORE_DATA2WRITE").Text = "GEMCARD1");
            Gemcore(main, "btn_GEM_WRITE", 2);
            Gemcore(main, "btn_GEM_READ");
            WaitFor(() => C<TextBox>(main, "tbGEMCORE_DATA_2READ").Text == "GEMCARD1");
            string commands = Log(main, "tbCMD_GEM");
            // The write shows as two four-character halves, at 08 and 09. The read shows hex in
            // the CMD view and text in the read box.
            foreach (string name in new[] { "POWER ON CARD", "SECURITY CODE ENTERED <AAAAAAAA>", "WRITE 8 BYTES TO LOC <08> <GEMC>", "WRITE 8 BYTES TO LOC <09> <ARD1>", "READ 8 BYTES FROM LOC <08>", "DATA <47454D43415244319000>" })
                Assert.Contains(name, commands);
        }

        [Fact]
        public void Gemcore_refuses_a_write_without_the_code_and_commands_to_an_unpowered_card()
        {
            frmMAIN main = Configured();
            Gemcore(main, "bntGEM_ON");
            Enter_Code(main, "12345678");
            Do(() => C<TextBox>(main, "tbGEMCORE_DATA2WRITE").Text = "XXXXXXXX");
            Gemcore(main, "btn_GEM_WRITE", 2);
            // A wrong code still gives reader status 00; the refusal is in the data, 6982.
            Assert.EndsWith("[RX] - READER STATUS <00> DATA <6982>", Log(main, "tbCMD_GEM"));
            Gemcore(main, "btnGEM_OFF");
            Gemcore(main, "btn_GEM_READ");
            // With the card powered off the read gets status FB and the read box stays empty.
            Assert.EndsWith("[RX] - READER STATUS <FB>", Log(main, "tbCMD_GEM"));
            Assert.Equal("", Text(main, "tbGEMCORE_DATA_2READ"));
            Click(main, "btnCLR_GEM");
            Assert.All(new[] { "tbGEMCORE_OUTPUT", "tbDEC_GEM", "tbHEX_GEM", "tbCMD_GEM" }, view => Assert.Equal(0, Lines(main, view)));
        }

        [Fact]
        public void Gemcore_reply_text_and_the_write_box_rules()
        {
            Assert.Equal("` GemCore R1.08 ", clsGEMCORE.Convert2Text("600E0047656D436F72652052312E30387F\x03"));
            // A byte 80 comes out as a space.
            Assert.Equal(" A", clsGEMCORE.Convert2Text("\u008041"));
            frmMAIN main = Get(() => new frmMAIN());
            // The '/' and the carriage return are refused and only eight characters stay:
            // "GEM/CARD\r123" gives "GEMCARD1".
            Type(main, "tbGEMCORE_DATA2WRITE", "GEM/CARD\r123");
            Assert.Equal("GEMCARD1", Text(main, "tbGEMCORE_DATA2WRITE"));
            Do(() => main.Dispose());

            // The code box: the caret follows each digit, so Backspace takes it back.
            Form code = Get(() => { Form form = new frmGEMCORE_ENTER_CODE(); form.Show(); return form; });
            Type(code, "tbENTER_CODE", "aaab");
            // Type appends text without moving the caret, so a caret at 4 must be set by the box's
            // own handler.
            Assert.Equal(4, Get(() => C<TextBox>(code, "tbENTER_CODE").SelectionStart));
            Do(() => code.Dispose());
        }
    }
}
