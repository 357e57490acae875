/*
 * Adds, reads and removes a startup entry for the running program in the current user's Run key.
 * The value name is the executable's file name without extension, and the data is its full path.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Reflection;

namespace ElvaDex
{
    class MyRegistry
    {
        private static string regStartupKey = @"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private static string regStartupSubKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public const string strNoKey = "Bogus";

        public MyRegistry()
        {
        }

        public String GetNoKeyString()
        {
            return strNoKey;
        }

        public String GetStartupPathName()
        {
            // Returns strNoKey when the value is absent; Registry.GetValue returns null instead if
            // the key itself is missing.
            return (String)Registry.GetValue(regStartupKey, GetExecName(), strNoKey);
        }
        public void SetStartupPathName()
        {
            Registry.SetValue(regStartupKey, GetExecName(), GetFullPathName());
        }

        public void RemoveStartupPathName()
        {

            using (RegistryKey subkey = Registry.CurrentUser.OpenSubKey(regStartupSubKey, true))
            {
                // DeleteValue throws if no such value exists.
                subkey.DeleteValue(GetExecName());
            }
        }


        private String GetFullPathName()
        {
            return Assembly.GetEntryAssembly().Location;
        }
        private String GetExecName()
        {
            return Path.GetFileNameWithoutExtension(GetFullPathName());
        }

    }
}
