/*
 * Gives every window test a clean start, plus helpers that drive the update window without a
 * running message loop. The constructor wipes the program's registry keys and installs a Windows
 * Forms synchronization context. The helpers open the form, find its controls by name and pump
 * messages until a condition holds. Dispose undoes what a test may have changed. Tests in the
 * assembly run one at a time because they share the registry, the environment and the thread's
 * culture.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElvaLin.Tests
{
    /// <summary>
    /// Starts each test with no product installed and no option saved, in the registry that the
    /// test command points at a temporary folder, and drives the window as Program does.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Saved so that Dispose can undo a test that changes the UI culture.
        /// </summary>
        readonly CultureInfo _UICulture = Thread.CurrentThread.CurrentUICulture;

        protected FormTest()
        {
            // Passing false means a key that is not there is no error.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\FenveLor", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\FenveLor", false);
            // As Application.Run does, so that the downloads report back on this thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // Copied to a list first, since disposing a form removes it from OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Thread.CurrentThread.CurrentUICulture = _UICulture;
            Environment.SetEnvironmentVariable("SETUP_EXIT_CODE", null);
        }

        protected static void Install(String product, String version)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\FenveLor\" + product))
                key.SetValue("Version", version);
        }

        /// <summary>
        /// Runs the check in an AppDomain of its own whose App.config points UpdateUrl at url.
        /// </summary>
        protected static void WithUpdateUrl(String url, CrossAppDomainDelegate check)
        {
            String config = Path.Combine(Path.GetTempPath(), "ElvaLin.Tests.dll.config");
            // Every occurrence of the current UpdateUrl text in the config is replaced by url.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace(ConfigurationManager.AppSettings["UpdateUrl"], url));
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = config;
            // A fresh domain is needed because ConfigurationManager in this domain has already
            // loaded its settings; the new one reads the edited copy.
            AppDomain domain = AppDomain.CreateDomain(url, null, setup);
            try
            {
                domain.DoCallBack(check);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        protected static Form Open(bool userStartup, String language = "")
        {
            Form form = new Form_DFUpdate(userStartup, language);
            form.Show();
            // Processes the messages queued by Show before the test inspects the form.
            Application.DoEvents();
            return form;
        }

        protected static T Find<T>(Form form, String name) where T : Control
        {
            // Searches all nested controls; a name that is not found throws on the index.
            return (T)form.Controls.Find(name, true)[0];
        }

        protected static ListView Rows(Form form)
        {
            return Find<ListView>(form, "listView_Updates");
        }

        protected static String Status(Form form)
        {
            return Find<TextBox>(form, "textBox_Status").Text;
        }

        protected static Button Next(Form form)
        {
            return Find<Button>(form, "button_Next");
        }

        protected static void PumpUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test after 30 seconds instead of hanging.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
