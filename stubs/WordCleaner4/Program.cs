// Stand-in for the Word Cleaner 4 program that the add-in starts.
// "/install" records its own path where the add-in looks for it, as Word Cleaner 4's installer does;
// started otherwise, it prints the document it was given.
using System;
using System.Reflection;
using Microsoft.Win32;

namespace WordCleaner4
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "/install")
            {
                string path = Assembly.GetEntryAssembly().Location;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Dradedex\WordCleaner4"))
                    key.SetValue("WC4StartPath", path);
                Console.WriteLine("Word Cleaner 4 installed: " + path);
            }
            else
                Console.WriteLine("Word Cleaner 4 started with " + (args.Length == 0 ? "no document" : args[0]));
        }
    }
}
