/*
 * Drives AddinModule through WordHost.Program.Load, using a per-test temporary directory and the
 * current user's registry. A shell script is recorded as the program's start path, so each test
 * can read back the arguments it was started with. The constructor creates the directory and the
 * script. Dispose removes the install key, the add-in key and the directory, so every test starts
 * uninstalled. Message boxes the add-in shows are found and closed by a WinForms timer, and the
 * helper returns their text, or null when none appeared.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AddinExpress.MSO;
using Microsoft.Win32;
using WC4WordButtonAddin;
using Xunit;

namespace WordCleaner4.Tests
{
    // Joins AddinModule as WordHost does: Word's application handed in, buttons clicked through the module's container.
    public class AddinModuleTest : IDisposable
    {
        private const string AppKey = @"SOFTWARE\Dradedex\WordCleaner4";
        /// <summary>
        /// xUnit builds a new instance for each test, and each instance gets a fresh GUID, so tests
        /// never share a directory.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "wc4test" + Guid.NewGuid().ToString("N"));
        private readonly string startPath;
        private readonly string startedFile;

        public AddinModuleTest()
        {
            // Mono's registry starts empty; Windows has HKCU\SOFTWARE
            Registry.CurrentUser.CreateSubKey("SOFTWARE").Close();
            Directory.CreateDirectory(dir);
            startPath = Path.Combine(dir, "wc4.sh");
            startedFile = Path.Combine(dir, "started");
            // Plays Word Cleaner 4: records how many arguments it got and what they were
            File.WriteAllText(startPath, "#!/bin/sh\nprintf '%s:%s\\n' \"$#\" \"$*\" > '" + startedFile + "'\n");
            // The script must be executable for the add-in to start it. WaitForExit ensures chmod
            // has finished before any test clicks.
            Process.Start("chmod", "+x " + startPath).WaitForExit();
        }

        public void Dispose()
        {
            // Passing false means a missing key is not an error, as in tests that never install or
            // register.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Dradedex", false);
            Registry.CurrentUser.DeleteSubKeyTree(ADXAddinModule.AddinKey(typeof(AddinModule)), false);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes the value the add-in reads to find the program, pointing it at the script.
        /// </summary>
        private void Install()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AppKey))
                key.SetValue("WC4StartPath", startPath);
        }

        private static T Control<T>(AddinModule module)
        {
            // Single fails the test if the container holds no control of type T or more than one.
            return module.GetContainer().Components.OfType<T>().Single();
        }

        // Clicks, and returns the text of the message box that the click opened, closing it, or null
        private static string ClickAndReadMessage(Action click)
        {
            string text = null;
            // A WinForms timer ticks through this thread's message loop, which the modal box keeps
            // running. The handler therefore sees the box while click() is still blocked showing
            // it.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The box is matched by form type name and its text is read from a private
                    // field, so this depends on the WinForms implementation's internals.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null)
                        return;
                    text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    // Stopping before Close keeps a later tick from handling the same closing box
                    // again.
                    timer.Stop();
                    box.Close();
                };
                timer.Start();
                click();
            }
            // Stays null when click returned without opening a box.
            return text;
        }

        private string WaitForStart()
        {
            // Polls up to 100 times, 100 ms apart, which is about ten seconds before ReadAllText
            // fails on the missing file.
            for (int i = 0; i < 100 && !File.Exists(startedFile); i++)
                Thread.Sleep(100);
            // The extra pause lets the script finish writing after the file first appears.
            Thread.Sleep(100);
            return File.ReadAllText(startedFile);
        }

        [Fact]
        public void RibbonButtonHandsACopyOfTheSavedDocumentToWordCleaner()
        {
            Install();
            string document = Path.Combine(dir, "report.doc");
            File.WriteAllText(document, "report text");
            AddinModule module = WordHost.Program.Load(document);

            Assert.Null(ClickAndReadMessage(() => Control<ADXRibbonButton>(module).PerformClick()));

            // The script must have had exactly one argument: a copy beside the document named
            // report_wctemp plus five digits, for example report_wctemp01234.doc. The expected
            // path joins the directory with a backslash, which is turned into slashes before the
            // copy is read.
            Match started = Regex.Match(WaitForStart(), "^1:(" + Regex.Escape(dir + "\\report_wctemp") + @"\d{5}\.doc)$");
            Assert.True(started.Success);
            Assert.Equal("report text", File.ReadAllText(started.Groups[1].Value.Replace('\\', '/')));
            // Only the copy is handed on, so Word still has just the original open and active.
            Assert.Equal(1, module.WordApp.Documents.Count);
            Assert.Equal(document, module.WordApp.ActiveDocument.FullName);
        }

        [Fact]
        public void ToolbarButtonWithNoDocumentStartsWordCleanerWithNoArgument()
        {
            Install();
            AddinModule module = WordHost.Program.Load();

            Assert.Null(ClickAndReadMessage(() => Control<ADXCommandBarButton>(module).PerformClick()));

            // printf writes 0 and an empty $* for no arguments, so this proves the program got no
            // argument at all rather than an empty one.
            Assert.Equal("0:\n", WaitForStart());
        }

        [Fact]
        public void StartWordCleanerSaysWhatIsMissing()
        {
            string document = Path.Combine(dir, "report.doc");
            File.WriteAllText(document, "report text");
            AddinModule module = WordHost.Program.Load(document);
            Action click = () => Control<ADXRibbonButton>(module).PerformClick();

            // With no install key, and then with only its parent key, the add-in reports that the
            // program is not installed.
            Assert.Equal("Word Cleaner 4 not installed.", ClickAndReadMessage(click));
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Dradedex").Close();
            Assert.Equal("Word Cleaner 4 not installed.", ClickAndReadMessage(click));
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(AppKey))
            {
                // With the key present but no value, it asks for a reinstall. With a path to a
                // file that does not exist, it says the path is invalid.
                Assert.Equal("Word Cleaner 4 start path not installed. Please reinstall Word Cleaner 4.", ClickAndReadMessage(click));
                key.SetValue("WC4StartPath", Path.Combine(dir, "missing.exe"));
                Assert.Equal("Invalid Word Cleaner 4 start path. Please reinstall Word Cleaner 4.", ClickAndReadMessage(click));
            }
            Install();
            File.Delete(document);
            // With a valid install but the document gone from disk, the add-in asks for a save.
            // The directory then holds only the script, so no copy was left and nothing was
            // started.
            Assert.Equal("Please save current document first.", ClickAndReadMessage(click));
            Assert.Equal(new[] { startPath }, Directory.GetFiles(dir));
        }

        [Fact]
        public void RegisteringWritesWordsAddinKeyAndUnregisteringRemovesIt()
        {
            // The key ends in the ProgId that Marshal.GenerateProgIdForType gives for AddinModule.
            string addinKey = @"Software\Microsoft\Office\Word\Addins\WC4WordButtonAddin.AddinModule";

            AddinModule.AddinRegister(typeof(AddinModule));
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(addinKey))
            {
                Assert.Equal("WC4WordButtonAddin", key.GetValue("FriendlyName"));
                // LoadBehavior is stored as a DWORD and read back as a boxed int, so it equals 3.
                Assert.Equal(3, key.GetValue("LoadBehavior"));
            }

            AddinModule.AddinUnregister(typeof(AddinModule));
            // OpenSubKey returns null once unregistering has deleted the key.
            Assert.Null(Registry.CurrentUser.OpenSubKey(addinKey));
        }
    }
}
