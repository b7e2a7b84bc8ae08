// Stand-in for Word's object model, as Add-in Express's version-neutral Word interop declares it
// (no registry serves one, and Word is the host): only the members that AddinModule uses.
// Its documents are files.
using System.Collections.Generic;
using System.IO;

namespace Word
{
    public enum WdSaveFormat { wdFormatDocument = 0 }

    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    public interface _Application
    {
        Documents Documents { get; }
        Document ActiveDocument { get; }
    }

    public class Application : _Application
    {
        public Documents Documents { get; } = new Documents();

        public Document ActiveDocument
        {
            // With no document open this gives null, unlike Word, which throws.
            get { return Documents.Count == 0 ? null : Documents.OpenDocuments[Documents.Count - 1]; }
        }
    }

    public class Documents
    {
        // The last one opened is the active one
        internal readonly List<Document> OpenDocuments = new List<Document>();

        public int Count
        {
            get { return OpenDocuments.Count; }
        }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible)
        {
            // Word honors ReadOnly, Visible and the other arguments; this stub reads only
            // FileName.
            Document document = new Document(this, (string)FileName);
            OpenDocuments.Add(document);
            return document;
        }
    }

    public class Document
    {
        private readonly Documents documents;
        private readonly byte[] content;

        internal Document(Documents documents, string fileName)
        {
            this.documents = documents;
            FullName = Path.GetFullPath(fileName);
            content = File.ReadAllBytes(fileName);
        }

        public string FullName { get; private set; }

        public void Save()
        {
            File.WriteAllBytes(FullName, content);
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password,
            ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts,
            ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter)
        {
            // Word runs on Windows, where a backslash separates folders too
            FullName = ((string)FileName).Replace('\\', Path.DirectorySeparatorChar);
            // FileFormat is ignored: the bytes read at open are copied unchanged, where Word
            // converts to the format asked.
            Save();
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            documents.OpenDocuments.Remove(this);
        }
    }
}
