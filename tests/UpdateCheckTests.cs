/*
 * Checks what the update check offers and how the window shows it. It covers the rows and
 * descriptions after a user start, when an automatic start stays hidden, how the options tab
 * reflects and keeps settings, and which updates Initialize keeps. Expected rows follow the update
 * list served at the configured address. WithUpdateUrl swaps that address for runs against an
 * unreachable server or a response that is not an update list.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElvaLin.Tests
{
    public class UpdateCheckTests : FormTest
    {
        [Fact]
        public void UserStartListsTheOfferedUpdatesWithTheirDescriptions()
        {
            Install("greenXpert", "2.0.0");
            Install("rainXpert", "1.4.0");
            Form form = Open(true);

            ListView rows = Rows(form);
            // Each row joins name, version, product, size and an empty status; the size uses the
            // current culture's decimal separator, and 5242880 bytes, 5 × 1024 × 1024, show as
            // 5.00.
            Assert.Equal(new[] { "greenXpert 2.1|2.1.0|greenXpert|" + 5.0.ToString("0.00") + "|", "rainXpert 1.5|1.5.0|rainXpert|" + 3.0.ToString("0.00") + "|" },
                rows.Items.Cast<ListViewItem>().Select(i => String.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))));
            Assert.All(rows.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
            // The first row is described when the window opens.
            Assert.Equal("greenXpert 2.1", Find<Label>(form, "label_Description").Text);
            Assert.StartsWith("greenXpert 2.1 draws", Find<TextBox>(form, "textBox_Description").Text);
            Assert.Equal("Download", Next(form).Text);
            Assert.StartsWith("Update-Manager - Version ", form.Text);

            // The protected OnMouseClick is called through reflection to reach the list's click
            // handling, with the second row focused so the description follows it.
            rows.Items[1].Focused = true;
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(rows, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 30, 0) });
            Assert.Equal("rainXpert 1.5", Find<Label>(form, "label_Description").Text);
            Assert.StartsWith("rainXpert 1.5 adds", Find<TextBox>(form, "textBox_Description").Text);
        }

        [Fact]
        public void AutoStartClosesWhenThereIsNothingToShowAndUserStartSaysSo()
        {
            // Nothing found.
            Install("rainXpert", "1.5.0");
            // The installed version already equals the newest offered one, so the automatic start
            // keeps the window hidden.
            Assert.False(Open(false).Visible);
            Form form = Open(true);
            Assert.Equal("No updates available.", Next(form).Text);
            // With no updates the button shows the message and cannot be clicked.
            Assert.False(Next(form).Enabled);

            // Automatic check off.
            Install("greenXpert", "2.0.0");
            DFOptions options = new DFOptions();
            options.AutoUpdateCheck = false;
            options.Save();
            // With the automatic check off, an automatic start stays hidden even though an update
            // exists, while a user start still lists it.
            Assert.False(Open(false).Visible);
            Assert.Single(Rows(Open(true)).Items);

            // Server not reached.
            options.AutoUpdateCheck = true;
            options.Save();
            // Nothing listens on port 1, so the fetch fails and both starts behave as if no update
            // were found.
            WithUpdateUrl("http://127.0.0.1:1/updates.xml", () =>
            {
                Assert.False(Open(false).Visible);
                Assert.Equal("No updates available.", Next(Open(true)).Text);
            });
        }

        [Fact]
        public void OptionsTabShowsInstalledVersionsAndKeepsChangesForTheNextStart()
        {
            Install("greenXpert", "2.0.0");
            Form form = Open(true);
            Assert.Equal("Installed version: 2.0.0", Find<Label>(form, "label_InstalledVersion_DFGX").Text);
            Assert.Equal("greenXpert - 2.0.0", Find<GroupBox>(form, "groupBox_DFGX").Text);
            Assert.Equal("Installed version: not installed", Find<Label>(form, "label_InstalledVersion_DFLX").Text);
            // A product that is not installed has its check box cleared and disabled.
            Assert.False(Find<CheckBox>(form, "checkBox_DFLX").Checked);
            Assert.False(Find<CheckBox>(form, "checkBox_DFLX").Enabled);
            Assert.False(Find<GroupBox>(form, "groupBox_FenveLor").Enabled);

            Find<CheckBox>(form, "checkBox_DFGX").Checked = false;
            Find<CheckBox>(form, "checkBox_StartInstallAuto").Checked = true;
            Find<CheckBox>(form, "checkBox_AutoUpdate").Checked = false;
            // Closing the window saves the changed options, which the next window reads back.
            form.Close();

            form = Open(true);
            Assert.False(Find<CheckBox>(form, "checkBox_DFGX").Checked);
            Assert.True(Find<CheckBox>(form, "checkBox_StartInstallAuto").Checked);
            Assert.False(Find<CheckBox>(form, "checkBox_AutoUpdate").Checked);
            // No rows, because the only installed product is no longer checked.
            Assert.Empty(Rows(form).Items);
        }

        [Fact]
        public void InitializeOffersOnlyNewerUnskippedUpdatesOfInstalledCheckedProducts()
        {
            Install("greenXpert", "2.0.0");
            Install("rainXpert", "1.5.0");
            // Of the four installed products only one meets every rule: one is already current,
            // one has its check turned off and one has its offered version skipped.
            Install("landXpert", "3.0.0");
            Install("Update-Manager", "1.0.0");
            DFOptions options = new DFOptions();
            options.CheckForUpdate["landXpert"] = false;
            options.SkipVersion["Update-Manager"] = "1.1.0";
            options.Save();

            DFUpdate update = new DFUpdate(true);
            Assert.True(update.Initialize());
            Assert.Equal(new[] { "greenXpert 2.1" }, update.Updates.Keys);
            DFUpdateEntry entry = update.Updates["greenXpert 2.1"];
            Assert.Equal(5242880, entry.Filesize);
            Assert.Equal("http://127.0.0.1:8731/Setup.exe", entry.Address);
            Assert.Equal(String.Empty, entry.LokalPath);
            Assert.Equal("not installed", update.Product_Version["WeldaDor CAD V6"]);
        }

        [Fact]
        public void InitializeFailsWhenTheListCannotBeFetchedOrRead()
        {
            Install("greenXpert", "2.0.0");
            // The first address refuses the connection; the second returns an installer, which
            // LoadXml cannot parse.
            foreach (String url in new[] { "http://127.0.0.1:1/updates.xml", "http://127.0.0.1:8731/Setup.exe" })
            {
                WithUpdateUrl(url, () =>
                {
                    DFUpdate update = new DFUpdate(true);
                    Assert.False(update.Initialize());
                    Assert.Empty(update.Updates);
                    // Installed versions are read before the fetch, so they are there even when it
                    // fails.
                    Assert.Equal("2.0.0", update.Product_Version["greenXpert"]);
                });
            }
        }
    }
}
