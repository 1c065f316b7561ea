/*
 * Runs the downloaded installers of the chosen updates one after another on a worker thread,
 * waiting for each one to exit before starting the next. Start copies the checked row names on the
 * calling thread and hands them to Install. Install raises its events from the worker thread, so
 * subscribers must marshal to the form themselves.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace ElvaLin
{
    /// <summary>
    /// Runs the downloaded installers of the checked updates in order, on a background thread.
    /// </summary>
    public class DFInstall
    {
        public delegate void InstallStartedEventHandler(string updateName);
        public delegate void InstallFileCompletedEventHandler(object sender, EventArgs e, string updateName, int percent);
        public delegate void ExceptionEventHandler(Exception e);

        public event InstallStartedEventHandler InstallStartedEvent;
        public event InstallFileCompletedEventHandler InstallFileCompletedEvent;
        public event ExceptionEventHandler ExceptionEvent;

        public void Start(Dictionary<string, DFUpdateEntry> updates, ListView.CheckedListViewItemCollection checkedItems)
        {
            List<string> updateNames = new List<string>();
            foreach (ListViewItem item in checkedItems)
                updateNames.Add(item.Text);

            Thread thread = new Thread(() => Install(updates, updateNames));
            // A background thread does not keep the application alive once the form is closed.
            thread.IsBackground = true;
            thread.Start();
        }

        private void Install(Dictionary<string, DFUpdateEntry> updates, List<string> updateNames)
        {
            try
            {
                for (int i = 0; i < updateNames.Count; i++)
                {
                    if (InstallStartedEvent != null)
                        InstallStartedEvent(updateNames[i]);

                    ProcessStartInfo startInfo = new ProcessStartInfo(updates[updateNames[i]].LokalPath);
                    // Without the shell, LokalPath must name an executable; a file that is no
                    // program, or an empty path, makes Process.Start throw and ends the loop
                    // through the catch below.
                    startInfo.UseShellExecute = false;
                    Process process = Process.Start(startInfo);
                    process.WaitForExit();

                    // The process is the sender, so handlers can read its exit code; with three
                    // installers, percent goes 33, 66, 100.
                    if (InstallFileCompletedEvent != null)
                        InstallFileCompletedEvent(process, EventArgs.Empty, updateNames[i], (i + 1) * 100 / updateNames.Count);
                }
            }
            catch (Exception e)
            {
                if (ExceptionEvent != null)
                    ExceptionEvent(e);
            }
        }
    }
}
