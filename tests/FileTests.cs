/*
 * Sets up frmMain, saves its settings and four condition strings as .hrt files in a temporary
 * folder and opens them in a fresh form. Besides the round trip, the tests cover overwriting, a
 * tag that is neither Serial nor Delay, File > New, and a file whose first line is not a number.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace URA_232_Programmer.Tests
{
    /// <summary>
    /// File > New, Open and Save of .hrt files, with the file dialogs answered as a user would.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Shared by the tests under the system temp path; each test that uses a file deletes or
        /// writes it first, so earlier runs leave nothing behind.
        /// </summary>
        private static readonly string Folder = Path.Combine(Path.GetTempPath(), "ura-files");

        /// <summary>
        /// Types the file's name into the dialog and presses its button.
        /// </summary>
        private static void AnswerFileDialog(string file, string button)
        {
            Ui.Answer("DialogForm", dialog =>
            {
                Ui.Find(dialog, c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = file;
                Ui.Press(dialog, button);
            });
        }

        /// <summary>
        /// Saves as file; over an existing file Mono's dialog asks first, and OK is pressed.
        /// </summary>
        private static void Save(frmMain form, string file, bool overwrite)
        {
            AnswerFileDialog(file, "Save");
            if (overwrite)
                Ui.Answer("MessageBox", dialog => Ui.Press(dialog, "OK"));
            Ui.Get<ToolStripMenuItem>(form, "SaveToolStripMenuItem").PerformClick();
        }

        /// <summary>
        /// Like Save, but with the Open button and File &gt; Open, and no prompt to answer.
        /// </summary>
        private static void Open(frmMain form, string file)
        {
            AnswerFileDialog(file, "Open");
            Ui.Get<ToolStripMenuItem>(form, "OpenToolStripMenuItem").PerformClick();
        }

        [Fact]
        public void SavedFileOpensWithTheSameSettingsAndStrings()
        {
            Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, "saved.hrt");
            // With the file gone, the first save raises no overwrite prompt, which is why it
            // passes false.
            File.Delete(file);

            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                Ui.Get<ComboBox>(form, "cboModeConfig").SelectedIndex = 1;
                // In Hex mode (index 1) entries are hex pairs; the 7 ms delay ends up in the third
                // string, as the expected strings below show.
                Ui.AddSerial(form, 0, "41 0D");
                Ui.AddSerial(form, 2, "FF");
                Ui.Get<TextBox>(form, "txtBoxMSec").Text = "7";
                Ui.Get<Button>(form, "btnDelayConfigAdd").PerformClick();
                Ui.AddSerial(form, 3, "01 02 03");
                Ui.Get<ComboBox>(form, "cboBaudConfig").SelectedIndex = 6;
                Ui.Get<ComboBox>(form, "cboParityConfig").SelectedIndex = 2;
                Ui.Get<NumericUpDown>(form, "numCharDelay").Value = 4;
                Ui.Get<RadioButton>(form, "radBtnTrigCmdMode").Checked = true;
                Ui.Get<RadioButton>(form, "radBtnInputNotUsed").Checked = true;
                Save(form, file, false);
                string first = File.ReadAllText(file);

                // Only the trigger mode changes, so differing file text proves the second save
                // overwrote the first, and the reopened form must show button mode.
                Ui.Get<RadioButton>(form, "radBtnTrigBtnMode").Checked = true;
                Save(form, file, true);
                Assert.NotEqual(first, File.ReadAllText(file));
                form.Close();

                form = Ui.StartMain();
                Open(form, file);
                Assert.Equal(1, Ui.Get<ComboBox>(form, "cboModeConfig").SelectedIndex);
                Assert.Equal(6, Ui.Get<ComboBox>(form, "cboBaudConfig").SelectedIndex);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cboParityConfig").SelectedIndex);
                Assert.Equal(4, Ui.Get<NumericUpDown>(form, "numCharDelay").Value);
                Assert.True(Ui.Get<RadioButton>(form, "radBtnTrigBtnMode").Checked);
                Assert.True(Ui.Get<RadioButton>(form, "radBtnInputNotUsed").Checked);
                // Condition 1 was never filled and stays empty, Hex entries keep a trailing space,
                // and the editor shows condition 0 after opening.
                Assert.Equal(new[] { " Serial - 41 0D ", "", " Serial - FF  Delay - 0:0:7", " Serial - 01 02 03 " }, Ui.Get<string[]>(form, "StartupString"));
                Assert.Equal(" Serial - 41 0D ", Ui.Get<RichTextBox>(form, "rtbConfig").Text);
            });
        }

        [Fact]
        public void SaveSkipsATagThatIsNeitherSerialNorDelay()
        {
            Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, "tag.hrt");
            File.Delete(file);

            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                string message = null;
                Ui.Answer("MessageBox", dialog => { message = Ui.Get<string>(dialog, "msgbox_text"); Ui.Press(dialog, "OK"); });
                Ui.Get<ComboBox>(form, "cboFunctionConfig").SelectedIndex = 0;
                Ui.Get<RichTextBox>(form, "rtbConfig").Text = " Note - x Serial - A";
                Save(form, file, false);

                // The Assert.Null shows no message box came up while saving.
                Assert.Null(message);
                Assert.Equal("Discrete Input High\n03010141\nDiscrete Input Low\n0100", string.Join("\n", File.ReadAllLines(file), 6, 4));
            });
        }

        [Fact]
        public void NewEmptiesTheFourStrings()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                Ui.AddSerial(form, 0, "A");
                Ui.AddSerial(form, 1, "B");
                Ui.Get<ToolStripMenuItem>(form, "NewToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "", "", "", "" }, Ui.Get<string[]>(form, "StartupString"));

                // frmConfig_Load writes each name, a colon and line break, the string and two line
                // breaks, so four empty strings give this prefix.
                Assert.StartsWith("Discrete Input High:\r\n\r\n\r\nDiscrete Input Low:\r\n\r\n\r\nRemote Trigger On:\r\n\r\n\r\nRemote Trigger Off:\r\n\r\n\r\n", Ui.ShowConfig(form));
            });
        }

        [Fact]
        public void FileWhoseFirstLineIsNoNumberGivesTheOpeningErrorAndTheProgramGoesOn()
        {
            Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, "bad.hrt");
            File.WriteAllText(file, "Text\n3\n0\n");

            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                string message = null;
                Ui.Answer("MessageBox", dialog => { message = Ui.Get<string>(dialog, "msgbox_text"); Ui.Press(dialog, "OK"); });
                Open(form, file);

                // The error comes as a message box, the form survives, and it still takes a serial
                // entry; in Text mode no space follows the A.
                Assert.Equal("Error Opening File", message);
                Assert.False(form.IsDisposed);
                Ui.AddSerial(form, 0, "A");
                Assert.Equal(" Serial - A", Ui.Get<RichTextBox>(form, "rtbConfig").Text);
            });
        }
    }
}
