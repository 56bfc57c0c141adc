using System;
using System.IO;
using Microsoft.Win32;

namespace LORBELIX.Tests
{
    /// <summary>
    /// Mono keeps the registry in files: point it at a folder of the tests' own, with HKLM\SOFTWARE as on Windows.
    /// </summary>
    static class TestRegistry
    {
        static TestRegistry()
        {
            string dir = Path.Combine(Path.GetTempPath(), "lorbelix-registry-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // Set before the first Registry call so it uses this folder.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", dir);
            Registry.LocalMachine.CreateSubKey("SOFTWARE").Close();
        }

        /// <summary>Removes what the program keeps under HKLM\software\LORBELIX.</summary>
        public static void Empty()
        {
            // false: no error if the key is absent.
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\LORBELIX", false);
        }

        public static string Get(string name)
        {
            // Null if key or value is missing or not a string.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\LORBELIX"))
                return key?.GetValue(name) as string;
        }
    }
}
