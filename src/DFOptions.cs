/*
 * Holds the user's settings in a per-user registry key, reading them all once in the constructor
 * and writing them all back in Save. Both walk DFUpdate.Products, so the two dictionaries hold one
 * entry per product, and Save expects every one of them to be present.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;

namespace ElvaLin
{
    /// <summary>
    /// The user's options, loaded when made and written only by Save().
    /// </summary>
    public class DFOptions
    {
        const String KeyPath = @"Software\FenveLor\Update-Manager";

        public bool AutoUpdateCheck { get; set; }
        public bool AutoInstallStartup { get; set; }
        public Dictionary<String, bool> CheckForUpdate { get; private set; }
        public Dictionary<String, String> SkipVersion { get; private set; }

        public DFOptions()
        {
            CheckForUpdate = new Dictionary<String, bool>();
            SkipVersion = new Dictionary<String, String>();
            // A missing key opens as null, and Read then returns the defaults: update checks on,
            // automatic install off, skip version "0".
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                AutoUpdateCheck = Convert.ToBoolean(Read(key, "AutoUpdateCheck", true));
                AutoInstallStartup = Convert.ToBoolean(Read(key, "AutoInstallStartup", false));
                foreach (String product in DFUpdate.Products)
                {
                    // SetValue stores a bool as the text True or False, which Convert.ToBoolean
                    // reads back, as it does the bool defaults.
                    CheckForUpdate[product] = Convert.ToBoolean(Read(key, "CheckForUpdate " + product, true));
                    SkipVersion[product] = (String)Read(key, "SkipVersion " + product, "0");
                }
            }
        }

        static object Read(RegistryKey key, String name, object defaultValue)
        {
            return key == null ? defaultValue : key.GetValue(name, defaultValue);
        }

        public void Save()
        {
            // Creates the key if this is the first save.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue("AutoUpdateCheck", AutoUpdateCheck);
                key.SetValue("AutoInstallStartup", AutoInstallStartup);
                foreach (String product in DFUpdate.Products)
                {
                    key.SetValue("CheckForUpdate " + product, CheckForUpdate[product]);
                    key.SetValue("SkipVersion " + product, SkipVersion[product]);
                }
            }
        }
    }
}
