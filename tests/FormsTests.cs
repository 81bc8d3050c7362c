/*
 * Drives frmMain on a UI thread through the Ui helpers and checks the Show Config text, the About
 * version label and the help launch. Each modal dialog is answered by a timer that Ui.Answer
 * registers before the click that opens it. The help test puts a shell script named explorer.exe
 * first on PATH; the script records the arguments the form passes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace URA_232_Programmer.Tests
{
    /// <summary>
    /// The windows and files that frmMain opens: Show Config, About and the help file.
    /// </summary>
    public class FormsTests
    {
        [Fact]
        public void ShowConfigShowsTheFourStringsAndTheSettings()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();
                Ui.AddSerial(form, 0, "ON");
                Ui.AddSerial(form, 3, "OFF");
                Ui.Get<RadioButton>(form, "radBtnTrigBtnMode").Checked = true;
                Ui.Get<RadioButton>(form, "radBtnVoltageInput").Checked = true;

                // Each condition is its header, then one line per entry, then a blank line.
                // Conditions 1 and 2 have no entries, so their headers are followed only by two
                // line breaks. The two setting lines come last, with no trailing break.
                Assert.Equal("Discrete Input High:\r\n Serial - ON\r\n\r\n" +
                    "Discrete Input Low:\r\n\r\n\r\n" +
                    "Remote Trigger On:\r\n\r\n\r\n" +
                    "Remote Trigger Off:\r\n Serial - OFF\r\n\r\n" +
                    "Serial Mode: Remote Button Trigger\r\n" +
                    "Discrete Input Type: Voltage", Ui.ShowConfig(form));
            });
        }

        [Fact]
        public void AboutShowsTheVersionOfTheBuild()
        {
            Ui.Run(() =>
            {
                frmMain form = Ui.StartMain();

                string version = null;
                // This must be set up before PerformClick, because PerformClick does not return
                // until the modal About dialog closes.
                Ui.Answer("frmAbout", dialog =>
                {
                    version = Ui.Find(dialog, c => c.Name == "lblVersion").Text;
                    Ui.Press(dialog, "OK");
                });
                Ui.Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick();

                // The expected text is built from the version of the assembly that holds frmMain,
                // so it follows the build.
                Assert.Equal("Version " + typeof(frmMain).Assembly.GetName().Version, version);
            });
        }

        [Fact]
        public void HelpContentsHandsExplorerThePathOfThePdfBesideTheExe()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ura-explorer");
            string record = Path.Combine(folder, "args");
            Directory.CreateDirectory(folder);
            // Deletes the record from an earlier run, so the wait below can only see this launch.
            File.Delete(record);
            // The script writes each argument on its own line, so one argument yields that
            // argument followed by a newline.
            File.WriteAllText(Path.Combine(folder, "explorer.exe"), "#!/bin/sh\nprintf '%s\\n' \"$@\" > " + record + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(folder, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first, with ':' as the separator, makes this script the
            // explorer.exe that is found.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
            try
            {
                Ui.Run(() =>
                {
                    frmMain form = Ui.StartMain();
                    string error = null;
                    // Any message box text is kept as the failure message for the wait below.
                    Ui.Answer("MessageBox", dialog => { error = dialog.Text; Ui.Press(dialog, "OK"); });
                    Ui.Get<ToolStripMenuItem>(form, "contentsToolStripMenuItem").PerformClick();

                    Assert.True(Ui.PumpUntil(() => File.Exists(record) && File.ReadAllText(record) != "", 3000), error);
                    // Expects exactly one argument: StartupPath, a backslash and the PDF name.
                    Assert.Equal(Application.StartupPath + "\\URA-232 Help.pdf\n", File.ReadAllText(record));
                    Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath), "URA-232 Help.pdf")));
                });
            }
            finally
            {
                // PATH is process-wide, so it is restored even when the test fails.
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
