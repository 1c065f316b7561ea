/*
 * Runs the update dialog. On load it asks DFUpdate to initialize and either closes without showing
 * or fills the Options tab and the update list. After that, button_Next steps through download,
 * cancel, install and exit by comparing its own visible text. DFDownload and DFInstall report back
 * through events, and install events are re-posted onto the UI thread with Invoke before they
 * touch any control. Update names are the keys shared by the list's first column,
 * _DFUpdate.Updates and the event arguments. Option controls write straight into
 * _DFUpdate.Options, which is saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Diagnostics;
using ElvaLin.Properties;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Drawing;

namespace ElvaLin
{
    public partial class Form_DFUpdate : Form
    {

        /// <summary>
        /// _DFUpdate supplies the Updates dictionary keyed by update name, the installed version
        /// per product, the options and the UserStartup flag. The other two workers receive its
        /// Updates together with the checked list rows.
        /// </summary>
        DFUpdate _DFUpdate;
        DFDownload _DFDownload;
        DFInstall _DFInstall;

        /// <summary>
        /// These delegate types exist only so the install callbacks can be marshalled onto the UI
        /// thread through Control.Invoke.
        /// </summary>
        private delegate void ErrorHandler(Exception e);
        private delegate void InstallFileCompletedHandler(object sender, EventArgs e, string updateName, int percent);
        private delegate void InstallStartedHandler(string updateName);

        /// <summary>
        /// userStartup is handed to DFUpdate and later decides in Form1_Load whether the form may
        /// close itself silently. Any language other than the five listed leaves the thread's UI
        /// culture unchanged.
        /// </summary>
        public Form_DFUpdate(bool userStartup, String language)
        {            
            _DFUpdate = new DFUpdate(userStartup);
            // The culture has to be set before InitializeComponent, because ApplyResources picks
            // the localized texts and layout for the current UI culture at that moment. Only
            // CurrentUICulture changes, so number formatting still follows CurrentCulture.
            switch (language) 
            {
                case "nl":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("nl");
                    break;
                case "en":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    break;
                case "de":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
                    break;
                case "it":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("it");
                    break;
                case "pl":
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl");
                    break;
            }
                       
            InitializeComponent();

            _DFDownload = new DFDownload();
            // Download handlers are attached without Invoke wrappers and update controls directly,
            // so they rely on DFDownload raising its events on the UI thread.
            _DFDownload.DownloadStartedEvent += new DFDownload.DownloadStartedEventHandler(_DFDownload_DownloadStartedEvent);
            _DFDownload.DownloadProgressChangedEvent += new DFDownload.ProgressChangedEventHandler(_DFDownload_DownloadProgressChangedEvent);
            _DFDownload.DownloadFileCompletedEvent += new DFDownload.DownloadFileCompletedEventHandler(_DFDownload_DownloadFileCompletedEvent);
            _DFDownload.DownloadCompletedEvent += new DFDownload.DownloadCompletedEventHandler(_DFDownload_DownloadCompletedEvent);
            _DFDownload.ExeptionEvent += new DFDownload.ExceptionEventHandler(_DFDownload_ExceptionEvent);

            _DFInstall = new DFInstall();
            _DFInstall.InstallStartedEvent+= new DFInstall.InstallStartedEventHandler(_DFInstall_InstallStartedEvent);
            _DFInstall.InstallFileCompletedEvent += new DFInstall.InstallFileCompletedEventHandler(_DFInstall_InstallFileCompletedEvent);
            _DFInstall.ExceptionEvent += new DFInstall.ExceptionEventHandler(_DFInstall_ExceptionEvent);
        }

        private void _DFInstall_ExceptionEvent(Exception e)
        {            
            // Invoke blocks the installer's thread until Error has finished writing to the status
            // box.
            this.Invoke(new ErrorHandler(Error), new object[] { e });
        }

        private void _DFInstall_InstallFileCompletedEvent(object sender, EventArgs e, string updateName, int percent)
        {
            this.Invoke(new InstallFileCompletedHandler(InstallFileCompleted), new object[] {sender,e,updateName,percent});
        }


        /// <summary>
        /// Runs once per finished installer. sender must be the installer's Process, and ExitCode 0
        /// counts as success while any other code counts as failure or cancel. percent drives the
        /// overall bar.
        /// </summary>
        private void InstallFileCompleted(object sender, EventArgs e, string updateName, int percent)
        {
            Process process = sender as Process;
            
            //Completed without failure
            if (process.ExitCode == 0)
            {
                // SubItems[4] is the Status column, because every row is built as name, version,
                // product, size and status. Rows are found again by a text search on the update
                // name.
                listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Installation completed!";
                this.textBox_Status.AppendText(updateName + " (" + process.ExitCode.ToString() + "): Successfully installed!" + Environment.NewLine);
            }
            //Completed with failure or cancel
            else            
            {
                listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Failed or cancelled!";
                this.textBox_Status.AppendText(updateName + " (" + process.ExitCode.ToString() + "): Failed or cancelled!" + Environment.NewLine);
            }                

            progressBar2.Value = percent;
            SetProgressBarText(progressBar2, percent);

            // For example, percent 100 with exit code 0 returns the file bar from marquee to
            // blocks at 100 and re-enables the button, which Install already set to "Exit". A
            // non-zero exit code at any percent resets the file bar to 0 and also re-enables Exit.
            if (percent == 100 && process.ExitCode == 0)
            {
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = percent;
                SetProgressBarText(progressBar1, percent);
                button_Next.Enabled = true;
            }


            if (process.ExitCode != 0)
            {
                progressBar1.Style = ProgressBarStyle.Blocks;
                progressBar1.Value = 0;
                SetProgressBarText(progressBar1, 0);
                button_Next.Enabled = true;
            }
        }

        private void _DFInstall_InstallStartedEvent(string updateName)
        {
            this.Invoke(new InstallStartedHandler(InstallStarted), new object[] { updateName });
        }

        /// <summary>
        /// Runs through Invoke when an installer starts and marks its row as installing.
        /// </summary>
        private void InstallStarted(string updateName)
        {
            listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Installing...";
            this.textBox_Status.AppendText("Installing... " + updateName + Environment.NewLine);
        }

        private void _DFDownload_ExceptionEvent(Exception e)
        {
            this.Error(e);
        }

        /// <summary>
        /// Writes every message in the InnerException chain, outermost first, and then the details
        /// of the outer exception only. The top-level message therefore appears twice, once in the
        /// chain and once after "Message:".
        /// </summary>
        private void Error(Exception e)
        {
            textBox_Status.AppendText("ERROR!!!"+ Environment.NewLine);

            // For example, an exception wrapping one inner exception writes two lines, the outer
            // message and then the inner one.
            for (Exception ex = e; ex != null; ex = ex.InnerException)
            {
                textBox_Status.AppendText(ex.Message + Environment.NewLine);                
            }
                         
            textBox_Status.AppendText("Message: " + e.Message + Environment.NewLine);
            if (e.Source != null)
                textBox_Status.AppendText("Source: " + e.Source + Environment.NewLine);
            if (e.StackTrace != null)
                textBox_Status.AppendText("StackTrace: " + e.StackTrace + Environment.NewLine);
            if (e.TargetSite != null)
                textBox_Status.AppendText("TargetSite: " + e.TargetSite + Environment.NewLine);

            textBox_Status.AppendText("Download failed!" + Environment.NewLine);
        }

        private void _DFDownload_DownloadStartedEvent(string updateName)
        {
            listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Downloading...";
            this.textBox_Status.AppendText("Downloading... " + updateName + Environment.NewLine);
        }

        /// <summary>
        /// Fires once after the whole batch. A cancel or an error returns early, so the list and
        /// the button keep their current state. On success the list is rebuilt from
        /// downloadedUpdates, all rows checked, so Install only sees files that are now on disk.
        /// </summary>
        private void _DFDownload_DownloadCompletedEvent(object sender, AsyncCompletedEventArgs e, List<string> downloadedUpdates)
        {            
            if (e.Cancelled)
            {
                this.textBox_Status.AppendText("Download cancelled!" + Environment.NewLine);                                
                return;
            }
                
            if (e.Error != null)
            {
                this.Error(e.Error);                
                return;
            }
       
            progressBar1.Value = 100;
            this.SetProgressBarText(progressBar1, 100);
            progressBar2.Value = 100;
            this.SetProgressBarText(progressBar2, 100);
            this.textBox_Status.AppendText("Download completed!" + Environment.NewLine);
           
            listView_Updates.Items.Clear();
            foreach (string updateName in downloadedUpdates)
            {
                // An update whose LokalPath is null or empty is left out of the rebuilt list, even
                // if DFDownload reported it.
                if (_DFUpdate.Updates[updateName].LokalPath != String.Empty && _DFUpdate.Updates[updateName].LokalPath != null)
                {
                    ListViewItem item = new ListViewItem(updateName);                    
                    item.SubItems.Add(_DFUpdate.Updates[updateName].UpdateVersion);
                    item.SubItems.Add(_DFUpdate.Updates[updateName].Product);
                    // Treats Filesize as bytes and shows it in units of 1048576 bytes with two
                    // decimals. For example, 5242880 becomes "5.00", or "5,00" under a culture
                    // with a comma separator.
                    item.SubItems.Add((_DFUpdate.Updates[updateName].Filesize / 1048576.0).ToString("0.00"));                    
                    item.SubItems.Add("Ready for installation!");
                    listView_Updates.Items.Add(item).Checked = true;                    
                }
            }

            if (listView_Updates.Items.Count > 0)
            {
                // Focusing the first row lets FocusedItem fill the description panel without a
                // click.
                listView_Updates.Items[0].Focused = true;
                label_Description.Text = listView_Updates.FocusedItem.Text;
                textBox_Description.Text = _DFUpdate.Updates[listView_Updates.FocusedItem.Text].Description;
            }


            // Changing the text moves the next button_Next_Click into its Install branch.
            button_Next.Text = "Install";

            // With auto-install enabled, installation starts right away from this handler, with no
            // further click.
            if (checkBox_StartInstallAuto.Checked)
            {
                Install();                
            }
        }

        /// <summary>
        /// Per-file completion. A cancelled or failed file only gets a status text and the bars
        /// stay as they were. A successful file fills the file bar and moves the overall bar to
        /// overallPercent.
        /// </summary>
        private void _DFDownload_DownloadFileCompletedEvent(object sender, AsyncCompletedEventArgs e, string updateName, int overallPercent)
        {           

            if (e.Cancelled)
            {                
                listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Download cancelled!";
                return;
            }            

            if (e.Error != null)
            {                
                listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Download failed!";
                return;
            }
            
            progressBar1.Value = 100;
            this.SetProgressBarText(progressBar1, 100);
            progressBar2.Value = overallPercent;
            this.SetProgressBarText(progressBar2, overallPercent);
                                            
            listView_Updates.FindItemWithText(updateName).SubItems[4].Text = "Download completed!";
                        
        }

        /// <summary>
        /// Called on each progress tick. ProgressBar.Value throws ArgumentOutOfRangeException
        /// outside Minimum..Maximum, which defaults to 0..100, so both percentages must stay in
        /// that range.
        /// </summary>
        private void _DFDownload_DownloadProgressChangedEvent(object sender, DownloadProgressChangedEventArgs e, string updateName, int percent, int overallPercent)
        {
            progressBar1.Value = percent;
            this.SetProgressBarText(progressBar1, percent);
            progressBar2.Value = overallPercent;
            this.SetProgressBarText(progressBar2, overallPercent);                          
        }

        /// <summary>
        /// Decides whether the form shows at all. A non-user startup closes when automatic checking
        /// is off, when Initialize fails or when there are no updates. A user startup always stays
        /// open.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            if (!_DFUpdate.Options.AutoUpdateCheck && !_DFUpdate.UserStartup)
            {
                Close();
                return;
            }

            // On a user startup a false result from Initialize is ignored, and the form goes on
            // with whatever Updates holds.
            if (!_DFUpdate.Initialize())
            {
                if (!_DFUpdate.UserStartup)
                {
                    Close();
                    return;
                }
            }

            // With no updates on a user startup, the button text no longer matches any branch and
            // the button is disabled, so the window can only be closed through its frame.
            if (_DFUpdate.Updates.Count <= 0)
            {
                if (!_DFUpdate.UserStartup)
                {
                    Close();
                    return;
                }
                else
                {
                    this.button_Next.Text = "No updates available.";
                    this.button_Next.Enabled = false;
                }
            }

            Version v = new Version(Application.ProductVersion);

            this.Text += " - Version " + v.Major + "." + v.Minor + "." + v.Build;

            // From here on every product key is looked up in Product_Version,
            // Options.CheckForUpdate and Options.SkipVersion. All five keys must therefore be
            // present in each of them.
            groupBox_FenveLor.Text += " - " + _DFUpdate.Product_Version["Update-Manager"];
            groupBox_DFCADV6.Text += " - " + _DFUpdate.Product_Version["WeldaDor CAD V6"];
            groupBox_DFGX.Text += " - " + _DFUpdate.Product_Version["greenXpert"];
            groupBox_DFLX.Text += " - " + _DFUpdate.Product_Version["landXpert"];
            groupBox_DFRX.Text += " - " + _DFUpdate.Product_Version["rainXpert"];

            label_InstalledVersion_DFCADV6.Text += " " + _DFUpdate.Product_Version["WeldaDor CAD V6"];
            label_InstalledVersion_DFGX.Text += " " + _DFUpdate.Product_Version["greenXpert"];
            label_InstalledVersion_DFLX.Text += " " + _DFUpdate.Product_Version["landXpert"];
            label_InstalledVersion_DFRX.Text += " " + _DFUpdate.Product_Version["rainXpert"];            

            // When a value differs from the checkbox's current state, CheckedChanged fires and
            // writes the same value back into Options, which changes nothing.
            checkBox_AutoUpdate.Checked = _DFUpdate.Options.AutoUpdateCheck;
            checkBox_StartInstallAuto.Checked = _DFUpdate.Options.AutoInstallStartup;
                        
            // A product counts as absent when its version equals the resource text sNotInstalled.
            // Its controls are disabled and its checkbox is forced off, and that also stores false
            // in CheckForUpdate if the state changes.
            if (_DFUpdate.Product_Version["Update-Manager"] == ElvaLin.Properties.Resources.sNotInstalled)
            {
                checkBox_FenveLor.Checked = false;
                groupBox_FenveLor.Enabled = false;
            }
            else
            {
                checkBox_FenveLor.Checked = _DFUpdate.Options.CheckForUpdate["Update-Manager"];
                label_Skip_FenveLor.Text = _DFUpdate.Options.SkipVersion["Update-Manager"];
            }                      

            if (_DFUpdate.Product_Version["WeldaDor CAD V6"] == ElvaLin.Properties.Resources.sNotInstalled)
            {
                checkBox_DFCADV6.Checked = false;
                groupBox_DFCADV6.Enabled = false;
                checkBox_DFCADV6.Enabled = false;
                label_InstalledVersion_DFCADV6.Enabled = false;
            }
            else
            {
                checkBox_DFCADV6.Checked = _DFUpdate.Options.CheckForUpdate["WeldaDor CAD V6"];
                label_Skip_DFCADV6.Text = _DFUpdate.Options.SkipVersion["WeldaDor CAD V6"];
            }
            

            if (_DFUpdate.Product_Version["greenXpert"] == ElvaLin.Properties.Resources.sNotInstalled)
            {
                checkBox_DFGX.Checked = false;
                groupBox_DFGX.Enabled = false;
                checkBox_DFGX.Enabled = false;
                label_InstalledVersion_DFGX.Enabled = false;
            }
            else
            {
                checkBox_DFGX.Checked = _DFUpdate.Options.CheckForUpdate["greenXpert"];              
                label_Skip_DFGX.Text = _DFUpdate.Options.SkipVersion["greenXpert"];
            }

            if (_DFUpdate.Product_Version["landXpert"] == ElvaLin.Properties.Resources.sNotInstalled)
            {
                checkBox_DFLX.Checked = false;
                groupBox_DFLX.Enabled = false;
                checkBox_DFLX.Enabled = false;
                label_InstalledVersion_DFLX.Enabled = false;
            }
            else
            {
                checkBox_DFLX.Checked = _DFUpdate.Options.CheckForUpdate["landXpert"];                                
                label_Skip_DFLX.Text = _DFUpdate.Options.SkipVersion["landXpert"];
            }

            if (_DFUpdate.Product_Version["rainXpert"] == ElvaLin.Properties.Resources.sNotInstalled)
            {
                checkBox_DFRX.Checked = false;
                groupBox_DFRX.Enabled = false;
                checkBox_DFRX.Enabled = false;
                label_InstalledVersion_DFRX.Enabled = false;
            }
            else
            {
                checkBox_DFRX.Checked = _DFUpdate.Options.CheckForUpdate["rainXpert"];                                
                label_Skip_DFRX.Text = _DFUpdate.Options.SkipVersion["rainXpert"];
            }
                                    
            this.textBox_Status.Clear();
            
            
            
            // Builds the first list with every update, all checked, and an empty status cell. The
            // empty cell makes SubItems[4] exist for the status writes that come later.
            foreach (string updateName in _DFUpdate.Updates.Keys)
            {                
                ListViewItem item = new ListViewItem(updateName);
                item.SubItems.Add(_DFUpdate.Updates[updateName].UpdateVersion);
                item.SubItems.Add(_DFUpdate.Updates[updateName].Product);
                item.SubItems.Add((_DFUpdate.Updates[updateName].Filesize / 1048576.0).ToString("0.00"));
                item.SubItems.Add(String.Empty);
                                
                listView_Updates.Items.Add(item).Checked = true;
            }
            // Focusing row 0 makes FocusedItem non-null for the description lookup that follows.
            if (listView_Updates.Items.Count>0)
            {
                listView_Updates.Items[0].Focused = true;
                label_Description.Text = listView_Updates.FocusedItem.SubItems[0].Text;
                textBox_Description.Text = _DFUpdate.Updates[listView_Updates.FocusedItem.SubItems[0].Text].Description;
            }
           
        }

        /// <summary>
        /// Refresh repaints the bar synchronously first, so the text lands on a freshly drawn bar.
        /// Example: a bar 200 pixels wide and a text 30 pixels wide give x = 85.
        /// </summary>
        private void SetProgressBarText(ProgressBar progressBar, int percent)
        {
            // Drawn over the bar, centred; the bar paints over it when it next repaints.
            progressBar.Refresh();
            using (Graphics graphics = progressBar.CreateGraphics())
            {
                String text = percent + "%";
                SizeF size = graphics.MeasureString(text, progressBar.Font);
                graphics.DrawString(text, progressBar.Font, Brushes.Black, (progressBar.Width - size.Width) / 2, (progressBar.Height - size.Height) / 2);
            }
        }

        /// <summary>
        /// Fills the description panel from FocusedItem. The click handler assumes a row has focus,
        /// which the load code sets up whenever the list has rows.
        /// </summary>
        private void listView_Updates_MouseClick(object sender, MouseEventArgs e)
        {
            ListView listView = sender as ListView;
            label_Description.Text = listView.FocusedItem.SubItems[0].Text;
            textBox_Description.Text = _DFUpdate.Updates[listView.FocusedItem.Text].Description;
        }

        /// <summary>
        /// Leaves the button as a disabled "Exit", so the dialog can only be left after
        /// InstallFileCompleted re-enables it. The file bar runs as a marquee until an installer
        /// finishes.
        /// </summary>
        private void Install()
        {
            button_Next.Text = "Exit";
            button_Next.Enabled = false;
            progressBar1.Style = ProgressBarStyle.Marquee;
            progressBar2.Value = 0;
            SetProgressBarText(progressBar2, 0);
            
            // Only the rows that are checked at this moment are passed on. A row unchecked through
            // Skip is therefore not installed.
            _DFInstall.Start(_DFUpdate.Updates,listView_Updates.CheckedItems);
        }

        /// <summary>
        /// These handlers only change the in-memory Options. Form_DFUpdate_FormClosing writes them
        /// out.
        /// </summary>
        private void checkBox_AutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.AutoUpdateCheck = checkBox_AutoUpdate.Checked;
        }

        

        private void checkBox_StartInstallAuto_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.AutoInstallStartup = checkBox_StartInstallAuto.Checked;
        }

        private void checkBox_DFCADV6_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.CheckForUpdate["WeldaDor CAD V6"] = checkBox_DFCADV6.Checked;
        }

        private void checkBox_DFGX_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.CheckForUpdate["greenXpert"] = checkBox_DFGX.Checked;
        }

        private void checkBox_DFLX_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.CheckForUpdate["landXpert"] = checkBox_DFLX.Checked;
        }

        private void checkBox_DFRX_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.CheckForUpdate["rainXpert"] = checkBox_DFRX.Checked;
        }

        private void Form_DFUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Persists every option change made in this session when the form closes.
            _DFUpdate.Options.Save();
        }

        /// <summary>
        /// Needs a selected row, because SelectedItems[0] is read with no check. MultiSelect is
        /// off, so there is at most one selected row.
        /// </summary>
        private void toolStripMenuItem_Skip_Click(object sender, EventArgs e)
        {
            String updateVersion = listView_Updates.SelectedItems[0].SubItems[1].Text;
            String product = listView_Updates.SelectedItems[0].SubItems[2].Text;
            // For example, a row with version "2.1" stores "2.1" as that product's skip version.
            // It also mirrors the value on the Options tab and unchecks the row.
            _DFUpdate.Options.SkipVersion[product] = updateVersion;

            // A product text outside these five cases is still stored in SkipVersion, but no label
            // shows it.
            switch (product)
            {
                case "Update-Manager":
                    label_Skip_FenveLor.Text = updateVersion;
                    break;
                case "WeldaDor CAD V6":
                    label_Skip_DFCADV6.Text = updateVersion;
                    break;
                case "greenXpert":
                    label_Skip_DFGX.Text = updateVersion;
                    break;
                case "landXpert":
                    label_Skip_DFLX.Text = updateVersion;
                    break;

                case "rainXpert":
                    label_Skip_DFRX.Text = updateVersion;
                    break;                                
            }
            listView_Updates.SelectedItems[0].Checked = false;
        }

        /// <summary>
        /// Each reset button stores the string "0" as the product's skip version and shows the same
        /// value in its label.
        /// </summary>
        private void button_Skip_Reset_DFCADV6_Click(object sender, EventArgs e)
        {
            _DFUpdate.Options.SkipVersion["WeldaDor CAD V6"] = "0";
            this.label_Skip_DFCADV6.Text = "0";
        }

        private void button_Skip_Reset_DFGX_Click(object sender, EventArgs e)
        {
            _DFUpdate.Options.SkipVersion["greenXpert"] = "0";
            this.label_Skip_DFGX.Text = "0";
        }

        private void button_Skip_Reset_DFLX_Click(object sender, EventArgs e)
        {
            _DFUpdate.Options.SkipVersion["landXpert"] = "0";
            this.label_Skip_DFLX.Text = "0";
        }

        private void button_Skip_Reset_DFRX_Click(object sender, EventArgs e)
        {
            _DFUpdate.Options.SkipVersion["rainXpert"] = "0";
            this.label_Skip_DFRX.Text = "0";
        }

        private void checkBox_FenveLor_CheckedChanged(object sender, EventArgs e)
        {
            _DFUpdate.Options.CheckForUpdate["Update-Manager"] = checkBox_FenveLor.Checked;
        }

        private void button_Skip_Reset_FenveLor_Click(object sender, EventArgs e)
        {
            _DFUpdate.Options.SkipVersion["Update-Manager"] = "0";
            this.label_Skip_FenveLor.Text = "0";
        }

        /// <summary>
        /// Picks the action by the button's visible text. The resource-supplied text must therefore
        /// equal one of these literals exactly, and any other text closes the form.
        /// </summary>
        private void button_Next_Click(object sender, EventArgs e)
        {
            if (button_Next.Text == "Download")
            {
                textBox_Status.Clear();
                button_Next.Text = "Cancel";
                // Only checked rows are downloaded. The button reads "Cancel" while the download
                // runs.
                _DFDownload.Start(_DFUpdate.Updates, listView_Updates.CheckedItems);                
                return;
            }                
          
            if (button_Next.Text == "Cancel")
            {                
                // The button goes back to "Download" at once. The later completion event then only
                // logs the cancel and leaves the list as it is.
                _DFDownload.Cancel();
                button_Next.Text = "Download";
                return;
            }
            
            if (button_Next.Text == "Install")
            {
                Install();
                return;
            }

            if (button_Next.Text == "Exit")
            {
                Close();
                return;
            }
            
            // Reached for any other text, which then behaves like Exit.
            Close();

        }

   
    }            
}
