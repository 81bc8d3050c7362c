/*
 * Drives frmMain against the unit answering on /dev/ttyUSB0, reading and setting its private
 * controls by field name. ConnectToUnit waits until the firmware label reads "1.0" and the
 * connection label starts with "Connected". Disconnect waits until the port is closed. Most tests
 * connect, add strings or settings, upload or download, wait for a given status text, then
 * disconnect. The unit keeps what one step uploads, so a later step reads those values back. The
 * last test makes its own pseudo-terminal pair with socat, where nothing answers, to check the
 * connect timeout.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace URA_232_Programmer.Tests
{
    /// <summary>
    /// The jobs that talk to the unit, over the pseudo-serial line to the stand-in that
    /// stubs/with-unit starts, one after another.
    /// </summary>
    public class UnitTests
    {
        private const string UnitPort = "/dev/ttyUSB0";
        /// <summary>
        /// The exact status text expected when a connect gets no answer.
        /// </summary>
        private const string NoAnswer = "Error: Press the Select Button to Enter Adjustment Mode";

        private static string Status(frmMain form)
        {
            return Ui.Get<ToolStripStatusLabel>(form, "statusStripMessageArea").Text;
        }

        private static void WaitForStatus(frmMain form, string status, int ms)
        {
            // On timeout, the failure message shows the last status seen.
            Assert.True(Ui.PumpUntil(() => Status(form) == status, ms), "status: " + Status(form));
        }

        private static bool PortOpen(frmMain form)
        {
            // Reads the comPort field of the form's com object. A null port counts as closed.
            SerialPort port = Ui.Get<SerialPort>(Ui.Get<object>(form, "com"), "comPort");
            return port != null && port.IsOpen;
        }

        private static void ShowTab(frmMain form, string tab)
        {
            Ui.Get<TabControl>(form, "tabCtrlURA").SelectedTab = Ui.Get<TabPage>(form, tab);
        }

        /// <summary>
        /// Chooses the port on the Communications tab and presses Connect, as a user does.
        /// </summary>
        private static void Connect(frmMain form, string port)
        {
            ShowTab(form, "tabCommunications");
            Ui.Get<ComboBox>(form, "cboPort").SelectedItem = port;
            Ui.Get<Button>(form, "btnConnect").PerformClick();
        }

        private static void ConnectToUnit(frmMain form)
        {
            // Clearing the label ensures the wait below sees the version read by this connection,
            // not one left from an earlier connect.
            Ui.Get<Label>(form, "lblFirmwareVersion").Text = "";
            Connect(form, UnitPort);
            Assert.True(Ui.PumpUntil(() => Ui.Get<Label>(form, "lblFirmwareVersion").Text == "1.0", 3000), Status(form));
            Assert.True(Ui.PumpUntil(() => Ui.Get<ToolStripStatusLabel>(form, "statusStripConnection").Text.StartsWith("Connected"), 2000));
            // Returns to the Config tab, where the strings and settings are edited.
            ShowTab(form, "tabConfig");
        }

        private static void Disconnect(frmMain form)
        {
            // Disconnect uses btnConnection, not btnConnect. The port can close after the click
            // returns, hence the wait.
            Ui.Get<Button>(form, "btnConnection").PerformClick();
            Assert.True(Ui.PumpUntil(() => !PortOpen(form), 3000), "port still open: " + Status(form));
            Assert.Equal("Disconnected", Ui.Get<ToolStripStatusLabel>(form, "statusStripConnection").Text);
        }

        private static void ChooseFromMenu(frmMain form, string item, string answer)
        {
            // The answer is registered first, because the confirmation box is modal and the click
            // blocks until it closes.
            Ui.Answer("MessageBox", dialog => Ui.Press(dialog, answer));
            Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        /// <summary>
        /// Sets the Settings tab and the serial settings: baud, parity, char delay, then serial
        /// mode and input type by the name of their radio buttons.
        /// </summary>
        private static void SetSettings(frmMain form, int baud, int parity, int charDelay, string serialMode, string inputType)
        {
            // These are list positions in the combo boxes, not baud or parity values.
            Ui.Get<ComboBox>(form, "cboBaudConfig").SelectedIndex = baud;
            Ui.Get<ComboBox>(form, "cboParityConfig").SelectedIndex = parity;
            Ui.Get<NumericUpDown>(form, "numCharDelay").Value = charDelay;
            Ui.Get<RadioButton>(form, serialMode).Checked = true;
            Ui.Get<RadioButton>(form, inputType).Checked = true;
        }

        private static void AssertSettings(frmMain form, int baud, int parity, int charDelay, string serialMode, string inputType)
        {
            Assert.Equal(baud, Ui.Get<ComboBox>(form, "cboBaudConfig").SelectedIndex);
            Assert.Equal(parity, Ui.Get<ComboBox>(form, "cboParityConfig").SelectedIndex);
            Assert.Equal(charDelay, Ui.Get<NumericUpDown>(form, "numCharDelay").Value);
            Assert.True(Ui.Get<RadioButton>(form, serialMode).Checked, serialMode);
            Assert.True(Ui.Get<RadioButton>(form, inputType).Checked, inputType);
        }

        private static void UploadAll(frmMain form)
        {
            Ui.Get<Button>(form, "btnUpload").PerformClick();
            // Upload ends by resetting the unit, so its last status is "Reset Completed."; it may
            // take up to 20 s.
            WaitForStatus(form, "Reset Completed.", 20000);
        }

        [Fact]
        public void ConnectShowsTheUnitsSettingsAndDisconnectClosesThePort()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                ConnectToUnit(form);
                SetSettings(form, 1, 2, 4, "radBtnTrigCmdMode", "radBtnInputNotUsed");
                Ui.Get<ComboBox>(form, "cboModeConfig").SelectedIndex = 1;
                UploadAll(form);
                Disconnect(form);

                // Local values are changed before reconnecting, so the assertion below only passes
                // if connecting loads the unit's settings over them.
                SetSettings(form, 6, 0, 0, "radBtnBypassMode", "radBtnContactInput");
                Ui.Get<ComboBox>(form, "cboModeConfig").SelectedIndex = 0;
                ConnectToUnit(form);
                AssertSettings(form, 1, 2, 4, "radBtnTrigCmdMode", "radBtnInputNotUsed");
                Assert.Equal("Hex", Ui.Get<ComboBox>(form, "cboModeConfig").Text);
                // Port, three spaces, then the line settings the connection used.
                Assert.Equal(UnitPort + "   19200 8-None-1", Ui.Get<ToolStripStatusLabel>(form, "statusStripConnectionType").Text);
                Disconnect(form);
            });
        }

        [Fact]
        public void UploadAllThenNewThenDownloadAllBringsBackStringsAndSettings()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                // Takes the array before New. The assertion after New passes only if New clears
                // this same array in place rather than replacing the field.
                string[] strings = Ui.Get<string[]>(form, "StartupString");
                ConnectToUnit(form);

                Ui.AddSerial(form, 0, "ON&H0D");
                Ui.Get<TextBox>(form, "txtBoxSec").Text = "1";
                // Adds a delay of "1" to condition 0; after the download it shows on that entry's
                // line as "Delay - 0:1:0".
                Ui.Get<Button>(form, "btnDelayConfigAdd").PerformClick();
                // Condition 2 gets no entry, so it comes back as "".
                Ui.AddSerial(form, 1, "&h02OFF&h03");
                Ui.AddSerial(form, 3, "X");
                SetSettings(form, 5, 2, 3, "radBtnTrigBtnMode", "radBtnVoltageInput");
                UploadAll(form);

                Ui.Get<ToolStripMenuItem>(form, "NewToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "", "", "", "" }, strings);
                SetSettings(form, 0, 0, 0, "radBtnBypassMode", "radBtnContactInput");

                Ui.Get<Button>(form, "btnDownload").PerformClick();
                WaitForStatus(form, "Download Completed", 20000);
                Assert.Equal(new[] { " Serial - ON&H0D Delay - 0:1:0", " Serial - &h02OFF&h03", "", " Serial - X" }, strings);
                // The rich text box shows the condition selected in cboFunctionConfig, which the
                // last AddSerial set to 3.
                Assert.Equal(" Serial - X", Ui.Get<RichTextBox>(form, "rtbConfig").Text);
                AssertSettings(form, 5, 2, 3, "radBtnTrigBtnMode", "radBtnVoltageInput");
                Disconnect(form);
            });
        }

        [Fact]
        public void SingleUploadAndSingleDownloadMoveTheShownCondition()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                frmMessage progress = Ui.Get<frmMessage>(form, "frmMsg");
                ConnectToUnit(form);

                Ui.AddSerial(form, 2, "ONE");
                Ui.Get<Button>(form, "btnSingleUpload").PerformClick();
                // The progress window is already visible when PerformClick returns, so the
                // transfer keeps running under the pumping in the wait.
                Assert.True(progress.Visible);
                WaitForStatus(form, "Reset Completed.", 10000);

                // Clearing the condition first means the text checked below can only have come
                // from the download.
                Ui.Get<Button>(form, "btnSerialConfigClear").PerformClick();
                Ui.Get<Button>(form, "btnSingleDownload").PerformClick();
                Assert.True(progress.Visible);
                WaitForStatus(form, "Download Completed", 10000);
                Assert.Equal(" Serial - ONE", Ui.Get<RichTextBox>(form, "rtbConfig").Text);
                Assert.False(progress.Visible);
                Disconnect(form);
            });
        }

        [Fact]
        public void ProgressWindowsCancelResetsTheUnit()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                frmMessage progress = Ui.Get<frmMessage>(form, "frmMsg");
                ToolStripStatusLabel connection = Ui.Get<ToolStripStatusLabel>(form, "statusStripConnection");
                ConnectToUnit(form);

                // Just after a tick, so that the download ends before the tick that sees Cancel.
                string clock = connection.Text;
                Assert.True(Ui.PumpUntil(() => connection.Text != clock, 2000));
                Ui.Get<Button>(form, "btnSingleDownload").PerformClick();
                // Cancel is pressed at once. The download still finishes, the unit is reset, the
                // window hides, and isCancelled is cleared again.
                Ui.Press(progress, "Cancel");
                WaitForStatus(form, "Reset Completed.", 3000);
                Assert.False(progress.Visible);
                Assert.False(progress.isCancelled);
                Disconnect(form);
            });
        }

        [Fact]
        public void ResetAndFactoryDefaultsAfterAYes()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                string[] strings = Ui.Get<string[]>(form, "StartupString");
                ConnectToUnit(form);
                Ui.AddSerial(form, 0, "A");
                SetSettings(form, 7, 1, 5, "radBtnTrigCmdMode", "radBtnVoltageInput");
                UploadAll(form);

                // Clears the "Reset Completed." that UploadAll left, so the wait below needs a new
                // reset.
                Ui.Get<ToolStripStatusLabel>(form, "statusStripMessageArea").Text = "";
                ChooseFromMenu(form, "mnuItemReset", "Yes");
                WaitForStatus(form, "Reset Completed.", 3000);

                ChooseFromMenu(form, "mnuItemFactoryDefault", "Yes");
                WaitForStatus(form, "Download Completed", 20000);
                // After factory defaults and a download, the settings are indexes 3, 0, 1 with
                // bypass mode, contact input, Text mode and four empty strings.
                AssertSettings(form, 3, 0, 1, "radBtnBypassMode", "radBtnContactInput");
                Assert.Equal("Text", Ui.Get<ComboBox>(form, "cboModeConfig").Text);
                Assert.Equal(new[] { "", "", "", "" }, strings);
                Disconnect(form);
            });
        }

        [Fact]
        public void ExitWhileConnectedSendsExitAndQuitsOnTheAcknowledge()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                ConnectToUnit(form);
                // Nullable, so the wait can tell whether FormClosing fired at all.
                CloseReason? reason = null;
                form.FormClosing += (sender, e) => reason = e.CloseReason;

                Ui.Get<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick();
                Assert.True(Ui.PumpUntil(() => reason != null, 3000));
                // ApplicationExitCall shows that the form closed through Application.Exit, not a
                // user close.
                Assert.Equal(CloseReason.ApplicationExitCall, reason);
                Assert.True(form.IsDisposed);
                // The port may close after the form is disposed; its field can still be read
                // afterward.
                Assert.True(Ui.PumpUntil(() => !PortOpen(form), 3000));
            });
        }

        [Fact]
        public void ConnectThatNoUnitAnswersEndsAfterFiveSeconds()
        {
            // socat links two pseudo-terminals, with /dev/ttyUSB1 as one end. Nothing answers on
            // the other end.
            Process line = Process.Start("socat", "pty,raw,echo=0,link=/dev/ttyUSB1 pty,raw,echo=0,link=/tmp/ura-nounit");
            try
            {
                Ui.Run(() =>
                {
                    // socat creates the link asynchronously, so the test waits for it to appear.
                    Assert.True(Ui.PumpUntil(() => File.Exists("/dev/ttyUSB1"), 3000));
                    frmMain form = Ui.StartMain();
                    Connect(form, "/dev/ttyUSB1");
                    Assert.True(PortOpen(form));
                    // Still open after 3.5 s, then closed within 3 s more: a timeout of about five
                    // seconds.
                    Ui.Pump(3500);
                    Assert.True(PortOpen(form));

                    WaitForStatus(form, NoAnswer, 3000);
                    Assert.False(PortOpen(form));
                    // Connect is enabled again, so the user can retry.
                    Assert.True(Ui.Get<Button>(form, "btnConnect").Enabled);
                });
            }
            finally
            {
                // socat is stopped even when the test fails.
                line.Kill();
            }
        }
    }
}
