/*
 * Covers skipping a version through the window and the window's layout in each supported language.
 * The skip test goes through the row's context menu, the saved options and the reset button across
 * three window openings. The language theory sets a system UI culture and opens the window with a
 * language argument. It then checks every tab page with AssertFits.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ElvaLin.Tests
{
    public class WindowTests : FormTest
    {
        [Fact]
        public void SkippedVersionIsNotOfferedAgainUntilReset()
        {
            Install("greenXpert", "2.0.0");
            Form form = Open(true);
            ListView rows = Rows(form);
            rows.Items[0].Selected = true;
            rows.ContextMenuStrip.Items["toolStripMenuItem_Skip"].PerformClick();

            Assert.Equal("2.1.0", Find<Label>(form, "label_Skip_DFGX").Text);
            // Skipping also unchecks the row.
            Assert.False(rows.Items[0].Checked);
            form.Close();
            // Closing the window has saved the skipped version for that product.
            Assert.Equal("2.1.0", new DFOptions().SkipVersion["greenXpert"]);

            form = Open(true);
            Assert.Empty(Rows(form).Items);
            Assert.Equal("2.1.0", Find<Label>(form, "label_Skip_DFGX").Text);
            // PerformClick does nothing on a control that cannot be selected, so the tab holding
            // the reset button is shown first.
            Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Find<Button>(form, "button_Skip_Reset_DFGX").PerformClick();
            // Reset puts back the default skip version "0".
            Assert.Equal("0", Find<Label>(form, "label_Skip_DFGX").Text);
            form.Close();

            Assert.Equal("greenXpert 2.1", Rows(Open(true)).Items[0].Text);
        }

        [Theory]
        [InlineData("pl", "en", "Options", "Installed version: not installed")]
        [InlineData("pl", "nl", "Opties", "Geïnstalleerde versie: niet geïnstalleerd")]
        [InlineData("pl", "de", "Optionen", "Installierte Version: nicht installiert")]
        [InlineData("pl", "it", "Opzioni", "Versione installata: non installato")]
        [InlineData("it", "pl", "Opcje", "Zainstalowana wersja: nie zainstalowano")]
        [InlineData("it", "xx", "Opzioni", "Versione installata: non installato")]
        public void LanguageSetsTheCaptionsAndEveryControlFits(String systemLanguage, String language, String optionsTab, String notInstalled)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(systemLanguage);
            Install("greenXpert", "2.0.0");
            Form form = Open(true, language);

            Assert.Equal(optionsTab, Find<TabPage>(form, "tabPage_Options").Text);
            Assert.Equal(notInstalled, Find<Label>(form, "label_InstalledVersion_DFLX").Text);
            Assert.Equal("Download", Next(form).Text);

            TabControl tabs = Find<TabControl>(form, "tabControl1");
            Assert.True(form.ClientRectangle.Contains(tabs.Bounds));
            foreach (TabPage page in tabs.TabPages)
            {
                tabs.SelectedTab = page;
                // Lets the newly selected page lay out before it is measured.
                Application.DoEvents();
                AssertFits(page);
            }
        }

        /// <summary>Each control lies inside its parent, overlaps no sibling and shows its whole text.</summary>
        static void AssertFits(Control parent)
        {
            Control[] children = parent.Controls.Cast<Control>().ToArray();
            foreach (Control child in children)
            {
                Rectangle room = parent.ClientRectangle;
                Assert.True(room.Contains(child.Bounds), child.Name + " " + child.Bounds + " is outside " + parent.Name + " " + room);
                foreach (Control other in children.Where(c => c != child))
                    Assert.False(child.Bounds.IntersectsWith(other.Bounds), child.Name + " overlaps " + other.Name);
                // Only fixed-size ButtonBase controls (buttons, check boxes, radio buttons) and
                // group boxes are measured, since an AutoSize control grows with its text.
                if (!child.AutoSize && (child is ButtonBase || child is GroupBox))
                    Assert.True(TextRenderer.MeasureText(child.Text, child.Font).Width <= child.Width, child.Name + " cuts off " + child.Text);
                // Recurses so that controls inside a group box are checked against that box.
                AssertFits(child);
            }
        }
    }
}
