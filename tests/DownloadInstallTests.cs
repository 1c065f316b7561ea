/*
 * Drives the update window through downloading and installing. After each step it checks row
 * statuses, status text, progress bars and the caption of the Next button. Each test registers
 * installed products, opens a user-started window and pumps messages until the form reports an
 * end, because downloads complete through the window's message loop.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ElvaLin.Tests
{
    public class DownloadInstallTests : FormTest
    {
        static String[] RowStatus(Form form)
        {
            // Column 4 of a row holds its download or install status.
            return Rows(form).Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[4].Text).ToArray();
        }

        static Form Download(params String[] productVersions)
        {
            // Arguments come in product, version pairs, so their count must be even.
            for (int i = 0; i < productVersions.Length; i += 2)
                Install(productVersions[i], productVersions[i + 1]);
            Form form = Open(true);
            Next(form).PerformClick();
            // Waiting on either text lets a failed download end the wait too, rather than running
            // into the 30 second limit.
            PumpUntil(() => Status(form).Contains("Download completed!") || Status(form).Contains("ERROR!!!"));
            return form;
        }

        static void WaitForInstall(Form form)
        {
            // Next is enabled again when installing ends; an error ends the wait as well.
            PumpUntil(() => Next(form).Enabled || Status(form).Contains("ERROR!!!"));
        }

        [Fact]
        public void DownloadFetchesTheCheckedUpdatesReadyForInstallation()
        {
            Form form = Download("greenXpert", "2.0.0", "rainXpert", "1.4.0");

            Assert.Contains("Downloading... greenXpert 2.1", Status(form));
            Assert.Contains("Downloading... rainXpert 1.5", Status(form));
            Assert.Equal(new[] { "greenXpert 2.1: Ready for installation!", "rainXpert 1.5: Ready for installation!" }, RowStatus(form));
            Assert.All(Rows(form).Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
            Assert.Equal(100, Find<ProgressBar>(form, "progressBar1").Value);
            Assert.Equal(100, Find<ProgressBar>(form, "progressBar2").Value);
            Assert.Equal("Install", Next(form).Text);
        }

        [Fact]
        public void DownloadLeavesOutTheUncheckedUpdates()
        {
            Install("greenXpert", "2.0.0");
            Install("rainXpert", "1.4.0");
            Form form = Open(true);
            // Unchecking the first row before the click is what keeps it out of the download.
            Rows(form).Items[0].Checked = false;
            Next(form).PerformClick();
            PumpUntil(() => Next(form).Text == "Install");

            Assert.Equal(new[] { "rainXpert 1.5: Ready for installation!" }, RowStatus(form));
        }

        [Fact]
        public void CancelStopsTheDownload()
        {
            Install("greenXpert", "2.0.0");
            Form form = Open(true);
            Next(form).PerformClick();
            // While a download runs, the same button serves as Cancel, so the second click cancels
            // the first file.
            Assert.Equal("Cancel", Next(form).Text);
            Next(form).PerformClick();
            PumpUntil(() => Status(form).Contains("Download cancelled!"));

            Assert.Equal("Download", Next(form).Text);
            Assert.Equal(new[] { "greenXpert 2.1: Download cancelled!" }, RowStatus(form));
        }

        [Fact]
        public void InstallRunsEachReadyInstallerThenExitCloses()
        {
            Form form = Download("greenXpert", "2.0.0", "rainXpert", "1.4.0");
            Next(form).PerformClick();
            // Once installing starts, the button reads Exit at once, before any installer has
            // finished.
            Assert.Equal("Exit", Next(form).Text);
            WaitForInstall(form);

            Assert.Equal(new[] { "greenXpert 2.1: Installation completed!", "rainXpert 1.5: Installation completed!" }, RowStatus(form));
            // The number in parentheses is the installer's exit code.
            Assert.Contains("rainXpert 1.5 (0): Successfully installed!", Status(form));
            Assert.Equal(100, Find<ProgressBar>(form, "progressBar1").Value);
            Assert.Equal(100, Find<ProgressBar>(form, "progressBar2").Value);
            Next(form).PerformClick();
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void InstallerEndingWithAnotherCodeIsReportedAsFailed()
        {
            // The installer is started without the shell and inherits this variable, so it ends
            // with code 2.
            Environment.SetEnvironmentVariable("SETUP_EXIT_CODE", "2");
            Form form = Download("greenXpert", "2.0.0");
            Next(form).PerformClick();
            WaitForInstall(form);

            Assert.Equal(new[] { "greenXpert 2.1: Failed or cancelled!" }, RowStatus(form));
            Assert.Equal("Exit", Next(form).Text);
            // progressBar1 stays at 0 when the only installer fails.
            Assert.Equal(0, Find<ProgressBar>(form, "progressBar1").Value);
        }

        [Fact]
        public void AutomaticInstallationStartsRightAfterTheDownload()
        {
            DFOptions options = new DFOptions();
            options.AutoInstallStartup = true;
            // Saved before the window opens, since the options are read then.
            options.Save();
            Form form = Download("greenXpert", "2.0.0");
            // No click is needed here, because installing follows the download by itself.
            WaitForInstall(form);

            Assert.Equal(new[] { "greenXpert 2.1: Installation completed!" }, RowStatus(form));
        }

        [Fact]
        public void FailedDownloadAndFailingInstallerWriteTheError()
        {
            // The server lacks landXpert 3.1's installer.
            Form form = Download("landXpert", "3.0.0");
            Assert.Equal(new[] { "landXpert 3.1: Download failed!" }, RowStatus(form));
            Assert.Contains("ERROR!!!", Status(form));
            // The status text carries the server's HTTP status code.
            Assert.Contains("404", Status(form));

            // WeldaDor CAD V6 6.2's installer is no program.
            form.Close();
            // Removing the first product keeps its update out of the second window's list.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\FenveLor\landXpert");
            form = Download("WeldaDor CAD V6", "6.1.0");
            Next(form).PerformClick();
            WaitForInstall(form);
            // The failing Process.Start is reported right after the Installing line of that
            // update.
            Assert.Contains("Installing... WeldaDor CAD V6 6.2" + Environment.NewLine + "ERROR!!!", Status(form));
            Assert.Contains("Message: ", Status(form));
        }
    }
}
