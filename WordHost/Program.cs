// Does the host's part, as Word with Add-in Express does, and no more:
// registers the add-in as regasm does, loads it into the Word stand-in and clicks one of its buttons.
using System;
using System.Linq;
using System.Reflection;
using AddinExpress.MSO;
using Microsoft.Win32;
using WC4WordButtonAddin;

namespace WordHost
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // With no arguments the command is empty, which falls to the usage branch and exit
            // code 1.
            string command = args.Length == 0 ? "" : args[0];
            // register and unregister return 0 once their call completes. For ribbon and
            // commandbar, the remaining arguments are passed to Run as document paths, and Run's
            // result becomes the exit code.
            if (command == "register")
                AddinModule.AddinRegister(typeof(AddinModule));
            else if (command == "unregister")
                AddinModule.AddinUnregister(typeof(AddinModule));
            else if (command == "ribbon" || command == "commandbar")
                return Run(command, args.Skip(1).ToArray());
            else
            {
                Console.WriteLine("usage: WordHost.exe register | unregister | ribbon|commandbar [document ...]");
                return 1;
            }
            return 0;
        }

        // Opens the documents in Word and loads the add-in into it, handing it the application
        internal static AddinModule Load(params string[] documents)
        {
            // Missing.Value fills every optional ref parameter of Documents.Open, so Word uses its
            // defaults for them.
            Word.Application word = new Word.Application();
            object missing = Missing.Value;
            foreach (object document in documents)
            {
                // The path is copied into a local because a foreach variable cannot be passed by
                // ref, and Open takes all its arguments by ref.
                object fileName = document;
                word.Documents.Open(ref fileName, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            }
            // The application is handed over after all documents are open. With no paths, Word
            // starts with no document.
            return new AddinModule { HostApplication = word };
        }

        /// <summary>
        /// Checks that the add-in is registered, loads it, and prints the ribbon path and the
        /// toolbar button found in the module's container. It then clicks the one named by button
        /// and reports Word's open documents.
        /// </summary>
        private static int Run(string button, string[] documents)
        {
            // Word loads an add-in only where it is registered to load at start-up
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ADXAddinModule.AddinKey(typeof(AddinModule))))
            {
                // 3 is the LoadBehavior value that registration writes. A missing key or any other
                // value stops here with exit code 1, before Word is created.
                if (key == null || !Equals(key.GetValue("LoadBehavior"), 3))
                {
                    Console.WriteLine("The add-in is not registered: run WordHost.exe register first.");
                    return 1;
                }
            }

            AddinModule module = Load(documents);
            var components = module.GetContainer().Components;
            // Single throws unless the container holds exactly one tab. The casts assume the tab's
            // first control is a group and the group's first control is a button.
            ADXRibbonTab tab = components.OfType<ADXRibbonTab>().Single();
            ADXRibbonGroup group = (ADXRibbonGroup)tab.Controls[0];
            ADXRibbonButton ribbonButton = (ADXRibbonButton)group.Controls[0];
            Console.WriteLine("Ribbon: " + tab.Caption + " > " + group.Caption + " > " + ribbonButton.Caption);
            // Like the ribbon lookup, this needs exactly one command bar, with a button as its
            // first control.
            ADXCommandBar commandBar = components.OfType<ADXCommandBar>().Single();
            ADXCommandBarButton commandBarButton = (ADXCommandBarButton)commandBar.Controls[0];
            Console.WriteLine("Toolbar: " + commandBar.CommandBarName + " > " + commandBarButton.Caption);

            if (button == "ribbon")
                ribbonButton.PerformClick();
            else
                commandBarButton.PerformClick();

            // Count is checked before ActiveDocument is read, because with no open document there
            // is no active one to report.
            Word._Application word = module.WordApp;
            Console.WriteLine("Documents open: " + word.Documents.Count + (word.Documents.Count == 0 ? "" : ", active: " + word.ActiveDocument.FullName));
            return 0;
        }
    }
}
