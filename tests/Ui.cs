using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// One UI thread at a time: Mono's Windows Forms hangs with two, and the unit is one.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace URA_232_Programmer.Tests
{
    /// <summary>
    /// Runs a test on a UI thread of its own and works frmMain as a user would: its controls and
    /// private members through reflection, its modal dialogs answered from a timer.
    /// </summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
                        form.Close();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();

            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        public static frmMain StartMain()
        {
            frmMain form = new frmMain();
            form.Show();
            Pump(100);
            return form;
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();

            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static bool PumpUntil(Func<bool> done, int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();

            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms)
                    return false;

                Application.DoEvents();
                Thread.Sleep(5);
            }

            return true;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Once a visible form whose type name holds typeName is open, hands it to answer; returns
        /// at once, so that the modal call that shows it can follow.
        /// </summary>
        public static void Answer(string typeName, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Visible && form.GetType().Name.Contains(typeName))
                    {
                        timer.Stop();
                        answer(form);
                        return;
                    }
            };
            timer.Start();
        }

        public static Control Find(Control parent, Func<Control, bool> match)
        {
            foreach (Control child in parent.Controls)
            {
                if (match(child))
                    return child;

                Control found = Find(child, match);
                if (found != null)
                    return found;
            }

            return null;
        }

        /// <summary>
        /// Presses the button with that text on the dialog, as a user would.
        /// </summary>
        public static void Press(Form dialog, string buttonText)
        {
            ((Button)Find(dialog, c => c is Button && c.Text == buttonText)).PerformClick();
        }

        /// <summary>
        /// Chooses the condition, types the command and presses the Serial Add button.
        /// </summary>
        public static void AddSerial(frmMain form, int condition, string command)
        {
            Get<ComboBox>(form, "cboFunctionConfig").SelectedIndex = condition;
            Get<TextBox>(form, "txtBoxCmdConfig").Text = command;
            Get<Button>(form, "btnSerialConfigAdd").PerformClick();
        }

        /// <summary>
        /// Presses Show Config and returns what its window shows, then closes it.
        /// </summary>
        public static string ShowConfig(frmMain form)
        {
            string shown = null;
            Answer("frmConfig", dialog =>
            {
                shown = Find(dialog, c => c is TextBox).Text;
                Press(dialog, "Close");
            });
            Get<Button>(form, "btnShowConfig").PerformClick();
            return shown;
        }
    }
}
