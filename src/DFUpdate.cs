/*
 * Gathers what the update check needs: the installed version of each known product from the
 * machine registry, the user's options, and the list of offered updates fetched from the
 * configured address. Initialize filters that list down to the updates worth offering, keyed by
 * each update's Name attribute. It publishes the result in Updates only once the whole list has
 * been read.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Xml;
using Microsoft.Win32;
using ElvaLin.Properties;

namespace ElvaLin
{
    /// <summary>
    /// Reads the installed versions and the user's options, and fetches the update list.
    /// </summary>
    public class DFUpdate
    {
        public static readonly String[] Products = { "Update-Manager", "WeldaDor CAD V6", "greenXpert", "landXpert", "rainXpert" };

        public bool UserStartup { get; private set; }
        public DFOptions Options { get; private set; }
        public Dictionary<String, String> Product_Version { get; private set; }
        public Dictionary<String, DFUpdateEntry> Updates { get; private set; }

        public DFUpdate(bool userStartup)
        {
            UserStartup = userStartup;
            Options = new DFOptions();
            Product_Version = new Dictionary<String, String>();
            Updates = new Dictionary<String, DFUpdateEntry>();
        }

        /// <summary>
        /// Fills Product_Version first, in the UI culture the form has set by now, then fetches the
        /// list from App.config's UpdateUrl. False when the list can't be fetched or read.
        /// </summary>
        public bool Initialize()
        {
            foreach (String product in Products)
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\FenveLor\" + product))
                {
                    // A missing product key, or a Version value that is absent or not a string,
                    // counts as not installed, and that localized text doubles as the marker
                    // tested below.
                    Product_Version[product] = (key == null ? null : key.GetValue("Version") as String) ?? Resources.sNotInstalled;
                }
            }

            // Cleared before the fetch so that a failed call leaves no updates from an earlier
            // one; the new dictionary replaces it only at the end, never half filled.
            Updates.Clear();
            try
            {
                String url = ConfigurationManager.AppSettings["UpdateUrl"];
                XmlDocument list = new XmlDocument();
                using (WebClient webClient = new WebClient())
                {
                    list.LoadXml(webClient.DownloadString(url));
                }

                Dictionary<String, DFUpdateEntry> updates = new Dictionary<String, DFUpdateEntry>();
                foreach (XmlElement update in list.SelectNodes("/Updates/Update"))
                {
                    DFUpdateEntry entry = new DFUpdateEntry();
                    entry.UpdateVersion = update.GetAttribute("Version");
                    entry.Product = update.GetAttribute("Product");
                    entry.Filesize = long.Parse(update.GetAttribute("Filesize"));
                    entry.Description = update.InnerText;
                    entry.LokalPath = String.Empty;
                    // File is resolved against the list's own address, so a bare file name points
                    // into the same folder as the list.
                    entry.Address = new Uri(new Uri(url), update.GetAttribute("File")).AbsoluteUri;

                    String installed;
                    // TryGetValue comes first, so an unknown product never reaches the option
                    // lookups; versions compare numerically, 2.1.0 above 2.0.0, while the skip
                    // version must equal the Version attribute as text.
                    if (Product_Version.TryGetValue(entry.Product, out installed) && installed != Resources.sNotInstalled
                        && Options.CheckForUpdate[entry.Product]
                        && new Version(entry.UpdateVersion) > new Version(installed)
                        && entry.UpdateVersion != Options.SkipVersion[entry.Product])
                    {
                        // A repeated Name keeps the later entry.
                        updates[update.GetAttribute("Name")] = entry;
                    }
                }
                Updates = updates;
                return true;
            }
            catch (Exception)
            {
                // Any failure counts, including an unreachable server, a response that is not XML,
                // a missing Filesize or a version text that Version cannot parse.
                return false;
            }
        }
    }
}
