// Stand-in for a product's setup program; the update server's stand-in (stubs/updates) serves it.
// Started by the Update-Manager, without arguments, it installs nothing and ends with exit code 0,
// which the Update-Manager reads as success, or with the code in SETUP_EXIT_CODE where that is set.
// Started by hand as "Setup.exe <product> <version>" it registers that version as installed, as a
// product's setup does.
using System;
using Microsoft.Win32;

static class Setup
{
    static int Main(string[] args)
    {
        if (args.Length == 2)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\FenveLor\" + args[0]))
            {
                key.SetValue("Version", args[1]);
            }
            Console.WriteLine(args[0] + " " + args[1] + " is registered as installed.");
            return 0;
        }
        String exitCode = Environment.GetEnvironmentVariable("SETUP_EXIT_CODE");
        return exitCode == null ? 0 : int.Parse(exitCode);
    }
}
