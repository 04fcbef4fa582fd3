using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>Drives the program's windows as a user would, on the test's thread.</summary>
    internal static class Ui
    {
        /// <summary>
        /// Puts the settings back as a user who has run the program once and changed nothing, with
        /// a new storage folder (no trailing separator), and returns that folder.
        /// </summary>
        public static string Reset()
        {
            // The program's message loop runs its windows' events on their own thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.firstTime = false;
            string folder = Path.Combine(Path.GetTempPath(), "obrato-store-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Properties.Settings.Default.DefaultStorageLocation = folder;
            return folder;
        }

        /// <summary>Types the FTP server's address, user, password and folder in Settings and saves them.</summary>
        public static void SaveFtpSettings(Servers servers)
        {
            using (frmSettings settings = new frmSettings())
            {
                settings.Show();
                Find<Control>(settings, "txtFTPServer").Text = servers.FtpAddress;
                Find<Control>(settings, "txtFTPUsername").Text = Servers.FtpUser;
                Find<Control>(settings, "txtFTPPassword").Text = Servers.FtpPassword;
                Find<Control>(settings, "txtFTPDirectory").Text = "/";
                Answering(DialogResult.OK, Find<Button>(settings, "btnSaveFTP").PerformClick);
                settings.Close();
            }
        }

        /// <summary>
        /// Puts a recording xdg-open first on PATH; returns the file where it writes each file or
        /// link that it is asked to open, a line each.
        /// </summary>
        public static string RecordOpened()
        {
            string bin = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "obrato-open-" + Guid.NewGuid().ToString("N"))).FullName;
            string record = Path.Combine(bin, "opened.txt");
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + record + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            return record;
        }

        /// <summary>What the recording xdg-open was asked to open, once it has been asked count times.</summary>
        public static string[] Opened(string record, int count)
        {
            Assert.True(WaitFor(() => File.Exists(record) && File.ReadAllLines(record).Length >= count));
            return File.ReadAllLines(record);
        }

        /// <summary>Pumps the message loop until the condition holds; false when time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.ElapsedMilliseconds > milliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Raises a control's event the way Windows Forms does, through its OnX method.</summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs the action, answering every message box it shows with the answer; returns the
        /// texts of the message boxes in the order shown.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (text != null && form.Visible && form.DialogResult == DialogResult.None)
                        {
                            shown.Add((string)text.GetValue(form));
                            form.DialogResult = answer;
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
