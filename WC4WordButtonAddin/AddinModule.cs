/*
 * Adds a Word add-in with one large button on a custom ribbon tab and one button on a legacy
 * command bar, both of which run StartWordCleaner. That method reads an executable path from the
 * current user's registry and checks that the file exists. With no document open, it starts the
 * program with no argument. Otherwise it saves the active document, writes a copy under a
 * randomized name, and closes that copy. It then reopens the original and starts the program with
 * the copy's quoted path. Any exception is shown in a message box and also written to the Windows
 * event log.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using AddinExpress.MSO;
using System.Runtime.InteropServices;

namespace WC4WordButtonAddin
{
    [ProgId("WC4WordButtonAddin.AddinModule")]
    [Guid("B09D828F-352A-473A-A562-1D540D858045")]
    public class AddinModule : ADXAddinModule
    {
        /// <summary>
        /// These three names form the current-user subkey path that StartWordCleaner opens one
        /// level at a time; RegistryValueWC4StartPath names the string value under the last key
        /// that holds the executable path.
        /// </summary>
        private static string RegSoftware = @"SOFTWARE";
        private static string RegistryMainKey = @"Dradedex";
        private static string RegistryAppName = @"WordCleaner4";
        public static string RegistryValueWC4StartPath = @"WC4StartPath";

        private AddinExpress.MSO.ADXRibbonTab adxRibbonTab;
        private AddinExpress.MSO.ADXRibbonGroup adxRibbonGroup1;
        private AddinExpress.MSO.ADXRibbonButton adxRibbonButtonStartWordCleaner;
        private AddinExpress.MSO.ADXCommandBarButton adxCommandBarButtonStartWC4;
        private AddinExpress.MSO.ADXCommandBar adxCommandBarWordCleaner;
        private System.Windows.Forms.ImageList iconsList;
        private System.ComponentModel.IContainer components;

        public AddinModule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The command bar button uses iconsList image 1 and the ribbon button uses image 0, so
        /// reordering the images in the list swaps their icons; both click events end in
        /// StartWordCleaner.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddinModule));
            this.adxCommandBarWordCleaner = new AddinExpress.MSO.ADXCommandBar(this.components);
            this.adxCommandBarButtonStartWC4 = new AddinExpress.MSO.ADXCommandBarButton(this.components);
            this.iconsList = new System.Windows.Forms.ImageList(this.components);
            this.adxRibbonTab = new AddinExpress.MSO.ADXRibbonTab(this.components);
            this.adxRibbonGroup1 = new AddinExpress.MSO.ADXRibbonGroup(this.components);
            this.adxRibbonButtonStartWordCleaner = new AddinExpress.MSO.ADXRibbonButton(this.components);
            // 
            // adxCommandBarWordCleaner
            // 
            this.adxCommandBarWordCleaner.CommandBarName = "Word Cleaner 4";
            this.adxCommandBarWordCleaner.CommandBarTag = "e0730d26-4c75-453c-91c3-2c1f0452b90f";
            this.adxCommandBarWordCleaner.Controls.Add(this.adxCommandBarButtonStartWC4);
            this.adxCommandBarWordCleaner.Description = "Word Cleaner 4 Toolbar";
            this.adxCommandBarWordCleaner.Position = AddinExpress.MSO.ADXMsoBarPosition.msoBarTop;
            this.adxCommandBarWordCleaner.Temporary = true;
            this.adxCommandBarWordCleaner.UpdateCounter = 18;
            // 
            // adxCommandBarButtonStartWC4
            // 
            this.adxCommandBarButtonStartWC4.Caption = "Start Word Cleaner 4";
            this.adxCommandBarButtonStartWC4.ControlTag = "66e65049-c012-42ae-84b1-fba6e7a0c0be";
            this.adxCommandBarButtonStartWC4.Image = 1;
            this.adxCommandBarButtonStartWC4.ImageList = this.iconsList;
            this.adxCommandBarButtonStartWC4.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxCommandBarButtonStartWC4.Style = AddinExpress.MSO.ADXMsoButtonStyle.msoButtonIconAndCaption;
            this.adxCommandBarButtonStartWC4.Temporary = true;
            this.adxCommandBarButtonStartWC4.UpdateCounter = 8;
            this.adxCommandBarButtonStartWC4.Click += new AddinExpress.MSO.ADXClick_EventHandler(this.adxCommandBarButtonStartWC4_Click);
            // 
            // iconsList
            // 
            this.iconsList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconsList.ImageStream")));
            this.iconsList.TransparentColor = System.Drawing.Color.Transparent;
            this.iconsList.Images.SetKeyName(0, "v4icon.png");
            this.iconsList.Images.SetKeyName(1, "App.ico");
            // 
            // adxRibbonTab
            // 
            this.adxRibbonTab.Caption = "Word Cleaner";
            this.adxRibbonTab.Controls.Add(this.adxRibbonGroup1);
            this.adxRibbonTab.Id = "adxRibbonTab_13a35b7620e74edf858190ea9ad9db4a";
            this.adxRibbonTab.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            // 
            // adxRibbonGroup1
            // 
            this.adxRibbonGroup1.Caption = "Start Word Cleaner";
            this.adxRibbonGroup1.Controls.Add(this.adxRibbonButtonStartWordCleaner);
            this.adxRibbonGroup1.Id = "adxRibbonGroup_1c25286ad16748e0ae71309dd2ee13dd";
            this.adxRibbonGroup1.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            // 
            // adxRibbonButtonStartWordCleaner
            // 
            this.adxRibbonButtonStartWordCleaner.Caption = "Start Word Cleaner";
            this.adxRibbonButtonStartWordCleaner.Id = "adxRibbonButton_6611eaa1b6ab4b2699d8acd250fa9959";
            this.adxRibbonButtonStartWordCleaner.Image = 0;
            this.adxRibbonButtonStartWordCleaner.ImageList = this.iconsList;
            this.adxRibbonButtonStartWordCleaner.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.adxRibbonButtonStartWordCleaner.Ribbons = AddinExpress.MSO.ADXRibbons.msrWordDocument;
            this.adxRibbonButtonStartWordCleaner.Size = AddinExpress.MSO.ADXRibbonXControlSize.adxRibbonXControlSizeLarge;
            this.adxRibbonButtonStartWordCleaner.OnClick += new AddinExpress.MSO.ADXRibbonOnAction_EventHandler(this.adxRibbonButtonStartWordCleaner_OnClick);
            // 
            // AddinModule
            // 
            this.AddinName = "WC4WordButtonAddin";
            this.SupportedApps = AddinExpress.MSO.ADXOfficeHostApp.ohaWord;

        }

        /// <summary>
        /// Creates the container lazily, so callers get a non-null container even if it was not
        /// built yet.
        /// </summary>
        public override System.ComponentModel.IContainer GetContainer()
        {
            if (components == null)
                components = new System.ComponentModel.Container();
            return components;
        }

        /// <summary>
        /// Called during COM registration of the assembly; the registration work is passed to the
        /// base module.
        /// </summary>
        [System.Runtime.InteropServices.ComRegisterFunction]
        public static void AddinRegister(Type t)
        {
            ADXRegister(t);
        }

        [System.Runtime.InteropServices.ComUnregisterFunction]
        public static void AddinUnregister(Type t)
        {
            ADXUnregister(t);
        }

        public override void UninstallControls()
        {
            base.UninstallControls();
        }

        /// <summary>
        /// Evaluates to null when the host object is not a Word _Application, because of the as
        /// cast.
        /// </summary>
        public Word._Application WordApp
        {
            get
            {
                return this.HostApplication as Word._Application;
            }
        }
        private void adxRunWC4Button_Click(object sender)
        {
            StartWordCleaner();
        }

        private void StartWordCleaner()
        {
            try
            {
                // The keys are opened writable, though this method only reads from them.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegSoftware, true);
                RegistryKey mainKey = rk.OpenSubKey(RegistryMainKey, true);

                // A missing top-level key and a missing application key both report the product as
                // not installed; the second case shows no caption.
                if (mainKey == null)
                    MessageBox.Show("Word Cleaner 4 not installed.", "Word Cleaner 4");
                else
                {

                    RegistryKey appKey = mainKey.OpenSubKey(RegistryAppName, true);

                    if (appKey != null)
                    {
                        string strStart = (string)appKey.GetValue(RegistryValueWC4StartPath);

                        // Null means the value is absent; an empty string skips every branch below
                        // and shows no message at all.
                        if (strStart == null)
                            MessageBox.Show("Word Cleaner 4 start path not installed. Please reinstall Word Cleaner 4.", "Word Cleaner 4");
                        else
                        {
                            if (strStart != string.Empty)
                            {
                                if (File.Exists(strStart))
                                {
                                    // With no document open there is nothing to hand over, so the
                                    // program starts without arguments.
                                    if (this.WordApp.Documents.Count == 0)
                                    {
                                        Process.Start(strStart);
                                    }
                                    else
                                    {
                                        object oOptional = System.Reflection.Missing.Value;
                                        // For a document that was never saved, FullName is just
                                        // its window name and not a path, so File.Exists fails and
                                        // the user is asked to save first.
                                        object oDocFullName = this.WordApp.ActiveDocument.FullName;

                                        if (File.Exists((string)oDocFullName))
                                        {
                                            //Save current document first
                                            this.WordApp.ActiveDocument.Save();

                                            //Save current document as a temp file
                                            Random rndFilename = new Random();

                                            // For C:\Docs\Report.docx this yields
                                            // C:\Docs\Report_wctemp42817.doc; Next(10001, 99999)
                                            // gives 10001 to 99998, and the extension is always
                                            // .doc to match wdFormatDocument.
                                            object oDocTempFileName = Path.GetDirectoryName(this.WordApp.ActiveDocument.FullName) + @"\" + Path.GetFileNameWithoutExtension(this.WordApp.ActiveDocument.FullName) + "_wctemp" + rndFilename.Next(10001, 99999) + ".doc";
                                            object oDocFormat = Word.WdSaveFormat.wdFormatDocument;
                                            object oDocAddToRecentFiles = false;

                                            // SaveAs rebinds the open document to the temp file,
                                            // so ActiveDocument from here on refers to the copy
                                            // and not the original.
                                            this.WordApp.ActiveDocument.SaveAs(ref oDocTempFileName, ref oDocFormat, ref oOptional,
                                                ref oOptional, ref oDocAddToRecentFiles, ref oOptional, ref oOptional,
                                                ref oOptional, ref oOptional, ref oOptional, ref oOptional);

                                            // The copy is already on disk, so it is closed without
                                            // saving again.
                                            object oSaveOptions = Word.WdSaveOptions.wdDoNotSaveChanges;
                                            this.WordApp.ActiveDocument.Close(ref oSaveOptions, ref oOptional, ref oOptional);

                                            // The original path was captured before SaveAs, which
                                            // lets the original be reopened so the user keeps
                                            // working on it while the copy is passed to the
                                            // program in quotes so that paths with spaces stay one
                                            // argument.
                                            this.WordApp.Documents.Open(ref oDocFullName, ref oOptional, ref oOptional, ref oOptional,
                                                ref oOptional, ref oOptional, ref oOptional, ref oOptional, ref oOptional,
                                                ref oOptional, ref oOptional, ref oOptional);

                                            //Start Word Cleaner 4 with temp document
                                            Process.Start(strStart, "\"" + oDocTempFileName + "\"");
                                        }
                                        else
                                        {
                                            MessageBox.Show("Please save current document first.", "Word Cleaner 4");
                                        }
                                    }
                                }
                                else
                                    MessageBox.Show("Invalid Word Cleaner 4 start path. Please reinstall Word Cleaner 4.", "Word Cleaner 4");
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Word Cleaner 4 not installed.");
                    }
                }
            }
            catch (Exception ex)
            {
                // The user sees only the message, while the full exception text, including the
                // stack trace, goes to the event log.
                MessageBox.Show(ex.Message, "Error");
                EventLog.WriteEntry("Word Cleaner 4 Addin Error", ex.ToString(), EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Ribbon click entry point; pressed is ignored because the button is not a toggle.
        /// </summary>
        private void adxRibbonButtonStartWordCleaner_OnClick(object sender, AddinExpress.MSO.IRibbonControl control, bool pressed)
        {
            StartWordCleaner();
        }

        /// <summary>
        /// Command bar click entry point; it runs the same routine as the ribbon button.
        /// </summary>
        private void adxCommandBarButtonStartWC4_Click(object sender)
        {
            StartWordCleaner();
        }
    }
}
