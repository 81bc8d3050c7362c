/*
 * Checks frmMain's condition editor, its saved port choice, hex conversion of condition strings
 * both ways, and the settings line it reads and uploads.
 */
using System.Windows.Forms;
using Xunit;

namespace URA_232_Programmer.Tests
{
    /// <summary>
    /// The condition editor and the string and settings formats that uploads, downloads and .hrt
    /// files rest on.
    /// </summary>
    public class ConfigurationTests
    {
        [Fact]
        public void EditorKeepsEachConditionsTextAndRefusesABadHexPair()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                ComboBox condition = Ui.Get<ComboBox>(form, "cboFunctionConfig");
                RichTextBox editor = Ui.Get<RichTextBox>(form, "rtbConfig");

                Ui.AddSerial(form, 0, "AB&h01");
                Ui.Get<TextBox>(form, "txtBoxMin").Text = "1";
                Ui.Get<TextBox>(form, "txtBoxSec").Text = "10";
                Ui.Get<TextBox>(form, "txtBoxMSec").Text = "5";
                Ui.Get<Button>(form, "btnDelayConfigAdd").PerformClick();
                // The three delay boxes join with colons, so 1, 10 and 5 read 1:10:5 after the
                // serial entry.
                Assert.Equal(" Serial - AB&h01 Delay - 1:10:5", editor.Text);

                // Index 2 has no entry and shows empty; back at index 0 the earlier text returns,
                // so each condition keeps its own string.
                condition.SelectedIndex = 2;
                Assert.Equal("", editor.Text);
                condition.SelectedIndex = 0;
                Assert.Equal(" Serial - AB&h01 Delay - 1:10:5", editor.Text);

                string caption = null;
                // ZZ is no hex pair, so the entry is refused with a box captioned Serial String
                // and the editor text stays as it was.
                Ui.Answer("MessageBox", dialog => { caption = dialog.Text; Ui.Press(dialog, "OK"); });
                Ui.AddSerial(form, 0, "A&hZZ");
                Assert.Equal("Serial String", caption);
                Assert.Equal(" Serial - AB&h01 Delay - 1:10:5", editor.Text);
            });
        }

        [Fact]
        public void ChosenPortIsRestoredAtTheNextStart()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                ComboBox port = Ui.Get<ComboBox>(form, "cboPort");
                // Needs at least two listed ports; the last one, chosen on the Communications tab,
                // must come back as cboPort's text in a new form.
                Assert.True(port.Items.Count > 1);
                string chosen = (string)port.Items[port.Items.Count - 1];
                Ui.Get<TabControl>(form, "tabCtrlURA").SelectedTab = Ui.Get<TabPage>(form, "tabCommunications");
                port.SelectedItem = chosen;
                form.Close();

                Assert.Equal(chosen, Ui.Get<ComboBox>(Ui.StartMain(), "cboPort").Text);
            });
        }

        [Fact]
        public void UserStringsConvertToHexAndBackInBothModes()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                string[] strings = Ui.Get<string[]>(form, "StartupString");

                string text = " Serial - AB&h01&H0D Delay - 1:10:5";
                string hex = (string)Ui.Call(form, "ConvertUserStringToHex", text);
                // In pairs: 01 and a count of 04 for 41 42 (A, B) and the &h bytes 01 and 0D, with
                // &H counting like &h; then 02, count 03, and 1:10:5 as 01 0A 05.
                Assert.Equal("0104414201" + "0D" + "0203010A05", hex);
                // The block goes in behind its byte count, ten here as 0A; the last argument picks
                // the StartupString slot.
                Ui.Call(form, "ConvertUserStringToText", (hex.Length / 2).ToString("X2") + hex, 1);
                Assert.Equal(text, strings[1]);

                // Hex mode shows each byte as a pair and a space, leaving two spaces before Delay,
                // and that text converts back to the same block.
                Ui.Get<ComboBox>(form, "cboModeConfig").SelectedIndex = 1;
                hex = "0103C0FF0D" + "0203000200";
                Ui.Call(form, "ConvertUserStringToText", "0A" + hex, 2);
                Assert.Equal(" Serial - C0 FF 0D  Delay - 0:2:0", strings[2]);
                Assert.Equal(hex, Ui.Call(form, "ConvertUserStringToHex", strings[2]));

                // An empty string still gives 00, while a count of 09 for a ten-byte block is
                // rejected in the status strip.
                Assert.Equal("00", Ui.Call(form, "ConvertUserStringToHex", ""));
                Ui.Call(form, "ConvertUserStringToText", "09" + hex, 3);
                Assert.Equal("Error Downloading Configuration!", Ui.Get<ToolStripStatusLabel>(form, "statusStripMessageArea").Text);
            });
        }

        [Fact]
        public void SettingsLineSetsTheFormAndUploadBuildsTheSameBlock()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();

                Ui.Call(form, "DisplaySerialConfigSettings", "53 02 0E 02 07 0D 0A ");
                Assert.Equal(3, Ui.Get<ComboBox>(form, "cboBaudConfig").SelectedIndex);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cboParityConfig").SelectedIndex);
                Assert.Equal("Hex", Ui.Get<ComboBox>(form, "cboModeConfig").Text);
                Assert.Equal(2, Ui.Get<NumericUpDown>(form, "numCharDelay").Value);
                Assert.True(Ui.Get<RadioButton>(form, "radBtnVoltageInput").Checked);
                Assert.True(Ui.Get<RadioButton>(form, "radBtnTrigCmdMode").Checked);
                Assert.Equal("2.7", Ui.Get<Label>(form, "lblFirmwareVersion").Text);

                // The upload block is 000603 followed by the first three bytes of the settings
                // line, 53 02 0E.
                Ui.Call(form, "UploadSerialConfigSettings");
                Assert.Equal("000603" + "53020E", Ui.Get<string>(form, "UpdateString"));

                Ui.Call(form, "DisplaySerialConfigSettings", "24 00 05 01 00 0D 0A ");
                Assert.Equal("Text", Ui.Get<ComboBox>(form, "cboModeConfig").Text);
                Assert.True(Ui.Get<RadioButton>(form, "radBtnInputNotUsed").Checked);
                Assert.True(Ui.Get<RadioButton>(form, "radBtnTrigBtnMode").Checked);
                // The second line changes mode, input type and trigger mode, and again its first
                // three bytes come back.
                Ui.Call(form, "UploadSerialConfigSettings");
                Assert.Equal("000603" + "240005", Ui.Get<string>(form, "UpdateString"));
            });
        }
    }
}
