/*
 * Fetches the installers of a chosen set of updates one at a time through a single WebClient. Each
 * next download is started from the completion handler of the previous one. Start copies the
 * checked row names and resets the cursor. DownloadNext then advances the cursor and either starts
 * a file or ends the run. The completion handler stores the local path and the first error before
 * moving on. _Index is shared by all handlers and points at the file in flight, so progress and
 * completion read against it, and Cancel ends the chain at the current file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace ElvaLin
{
    /// <summary>
    /// Downloads the installers of the checked updates one after another. WebClient raises its
    /// events on the thread that started the download, so the handlers run on the form's thread.
    /// </summary>
    public class DFDownload
    {
        public delegate void DownloadStartedEventHandler(string updateName);
        public delegate void ProgressChangedEventHandler(object sender, DownloadProgressChangedEventArgs e, string updateName, int percent, int overallPercent);
        public delegate void DownloadFileCompletedEventHandler(object sender, AsyncCompletedEventArgs e, string updateName, int overallPercent);
        public delegate void DownloadCompletedEventHandler(object sender, AsyncCompletedEventArgs e, List<string> downloadedUpdates);
        public delegate void ExceptionEventHandler(Exception e);

        public event DownloadStartedEventHandler DownloadStartedEvent;
        public event ProgressChangedEventHandler DownloadProgressChangedEvent;
        public event DownloadFileCompletedEventHandler DownloadFileCompletedEvent;
        public event DownloadCompletedEventHandler DownloadCompletedEvent;
        public event ExceptionEventHandler ExeptionEvent;

        /// <summary>
        /// One client serves the whole run, so files are fetched strictly in sequence, and its
        /// handlers are attached once in the constructor.
        /// </summary>
        WebClient _WebClient = new WebClient();
        Dictionary<string, DFUpdateEntry> _Updates;
        List<string> _UpdateNames;
        int _Index;
        Exception _Error;

        public DFDownload()
        {
            _WebClient.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            _WebClient.DownloadFileCompleted += WebClient_DownloadFileCompleted;
        }

        public void Start(Dictionary<string, DFUpdateEntry> updates, ListView.CheckedListViewItemCollection checkedItems)
        {
            _Updates = updates;
            _UpdateNames = new List<string>();
            foreach (ListViewItem item in checkedItems)
                _UpdateNames.Add(item.Text);
            // Starts at -1 because DownloadNext increments before reading; an empty selection goes
            // straight to DownloadCompletedEvent with no error.
            _Index = -1;
            _Error = null;
            DownloadNext();
        }

        public void Cancel()
        {
            _WebClient.CancelAsync();
        }

        private void DownloadNext()
        {
            _Index++;
            if (_Index >= _UpdateNames.Count)
            {
                // The run fails with the first error of its files.
                if (DownloadCompletedEvent != null)
                    DownloadCompletedEvent(this, new AsyncCompletedEventArgs(_Error, false, null), _UpdateNames);
                return;
            }

            string updateName = _UpdateNames[_Index];
            try
            {
                if (DownloadStartedEvent != null)
                    DownloadStartedEvent(updateName);
                string address = _Updates[updateName].Address;
                // The file name joins the update name with the last segment of the address, so two
                // updates whose installers share a name such as Setup.exe still get distinct
                // temporary files.
                string file = Path.Combine(Path.GetTempPath(), updateName + " " + Path.GetFileName(new Uri(address).LocalPath));
                // The path travels as the user state, so the completion handler can store it
                // without building it again.
                _WebClient.DownloadFileAsync(new Uri(address), file, file);
            }
            catch (Exception e)
            {
                // A failure while starting a file, such as an invalid address, ends up here, and
                // no later file is started, nor is DownloadCompletedEvent raised.
                if (ExeptionEvent != null)
                    ExeptionEvent(e);
            }
        }

        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // The overall figure spreads the run evenly over the files: with two files, the second
            // one at 50 % gives (1 × 100 + 50) / 2 = 75.
            if (DownloadProgressChangedEvent != null)
                DownloadProgressChangedEvent(sender, e, _UpdateNames[_Index], e.ProgressPercentage, (_Index * 100 + e.ProgressPercentage) / _UpdateNames.Count);
        }

        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            string updateName = _UpdateNames[_Index];
            // Only a finished file gets its path, so a cancelled or failed one keeps the empty
            // LokalPath set when the list was read.
            if (!e.Cancelled && e.Error == null)
                _Updates[updateName].LokalPath = (string)e.UserState;
            // Once an error is held, later ones are dropped, and the run still moves on to the
            // next file.
            if (_Error == null)
                _Error = e.Error;

            if (DownloadFileCompletedEvent != null)
                DownloadFileCompletedEvent(sender, e, updateName, (_Index + 1) * 100 / _UpdateNames.Count);

            if (e.Cancelled)
            {
                // The cancelled arguments are passed on as they are, so the run reports Cancelled
                // even when earlier files succeeded.
                if (DownloadCompletedEvent != null)
                    DownloadCompletedEvent(this, e, _UpdateNames);
                return;
            }
            DownloadNext();
        }
    }
}
