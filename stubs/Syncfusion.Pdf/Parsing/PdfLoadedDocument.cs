// Stands in for Syncfusion.Pdf.Parsing.PdfLoadedDocument: opens, changes and saves a PDF through PDFsharp 6.2.4; reads its outline through PdfPig.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Syncfusion.Pdf.Security;
using PdfSharp.Pdf.IO;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf
{
    /// <summary>Raised when a document can't be opened or saved.</summary>
    public class PdfException : Exception
    {
        public PdfException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>Raised when an encrypted document is opened without its password, or with a wrong one.</summary>
    public class PdfDocumentException : PdfException
    {
        public PdfDocumentException(string message, Exception inner = null) : base(message, inner) { }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    /// <summary>A PDF document read from a stream or bytes; changes are kept until Save.</summary>
    public partial class PdfLoadedDocument : IDisposable
    {
        /// <summary>The message the viewer waits for to ask for a password.</summary>
        internal const string InvalidPasswordMessage = "Can't open an encrypted document. The password is invalid.";

        byte[] bytes;
        string openPassword;
        PdfLoadedPageCollection pages;
        PdfLoadedForm form;
        PdfCatalog catalog;

        public PdfLoadedDocument(Stream file) : this(ReadAll(file), null) { }

        public PdfLoadedDocument(Stream file, string password) : this(ReadAll(file), password) { }

        public PdfLoadedDocument(byte[] file) : this(file, null) { }

        public PdfLoadedDocument(byte[] file, string password)
        {
            Open(file, password);
        }

        internal Sharp.PdfDocument Sharp { get; private set; }

        public PdfLoadedPageCollection Pages => pages ??= new PdfLoadedPageCollection(this);

        public int PageCount => Sharp.PageCount;

        /// <summary>True when the file carries an /Encrypt dictionary.</summary>
        public bool IsEncrypted { get; private set; }

        /// <summary>True when the form is an XFA form (the AcroForm holds /XFA).</summary>
        public bool IsXFAForm => AcroForm != null && AcroForm.Elements.ContainsKey("/XFA");

        /// <summary>The catalog's /AcroForm dictionary, or null (PDFsharp's own AcroForm property throws when there is none).</summary>
        internal PdfSharp.Pdf.PdfDictionary AcroForm => Sharp.Internals.Catalog.Elements.GetDictionary("/AcroForm");

        public PdfSecurity Security { get; private set; }

        /// <summary>The AcroForm, or null when the document has none.</summary>
        public PdfLoadedForm Form
        {
            get
            {
                if (form == null && AcroForm != null)
                    form = new PdfLoadedForm(this);
                return form;
            }
        }

        public PdfCatalog Catalog => catalog ??= new PdfCatalog(this);

        /// <summary>The outline read by PdfPig from the document as opened.</summary>
        public PdfBookmarkBase Bookmarks => PdfBookmarkBase.Read(this, bytes, openPassword);

        static byte[] ReadAll(Stream file)
        {
            if (file == null)
                throw new ArgumentNullException(nameof(file));
            if (file.CanSeek)
                file.Position = 0;
            using var ms = new MemoryStream();
            file.CopyTo(ms);
            return ms.ToArray();
        }

        void Open(byte[] file, string password)
        {
            if (file == null || file.Length == 0)
                throw new PdfException("The stream is empty: there is no PDF document to open.");
            string head = Encoding.ASCII.GetString(file, 0, Math.Min(file.Length, 1024));
            if (!head.Contains("%PDF-"))
                throw new PdfException("Could not find valid signature (%PDF-).");
            bytes = file;
            IsEncrypted = Contains(file, "/Encrypt");
            string user = null, owner = null;
            try
            {
                Sharp = password == null
                    ? PdfReader.Open(new MemoryStream(file), PdfDocumentOpenMode.Modify)
                    : PdfReader.Open(new MemoryStream(file), password, PdfDocumentOpenMode.Modify);
                if (IsEncrypted)
                    owner = password;
            }
            catch (PdfReaderException ex) when (ex.Message.Contains("owner password"))
            {
                // Opened with the user password (or none needed to read): PDFsharp only changes a
                // protected file with its owner password, so the pages are carried into a new document.
                Sharp.PdfDocument source;
                try
                {
                    source = PdfReader.Open(new MemoryStream(file), password ?? string.Empty, PdfDocumentOpenMode.Import);
                }
                catch (PdfReaderException inner) when (inner.Message.Contains("password"))
                {
                    throw new PdfDocumentException(InvalidPasswordMessage, inner);
                }
                Sharp = new Sharp.PdfDocument();
                foreach (Sharp.PdfPage page in source.Pages)
                    Sharp.AddPage(page);
                user = password;
            }
            catch (PdfReaderException ex) when (ex.Message.Contains("password"))
            {
                throw new PdfDocumentException(InvalidPasswordMessage, ex);
            }
            catch (Exception ex) when (ex is not PdfException)
            {
                throw new PdfException(ex.Message, ex);
            }
            openPassword = password;
            Security = new PdfSecurity(user, owner);
        }

        static bool Contains(byte[] data, string text)
        {
            byte[] pattern = Encoding.ASCII.GetBytes(text);
            for (int i = 0; i + pattern.Length <= data.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                    j++;
                if (j == pattern.Length)
                    return true;
            }
            return false;
        }

        /// <summary>Writes the document with its changes to the stream; the document stays open for more changes.</summary>
        public void Save(Stream stream)
        {
            form?.ApplyFlatten();
            string saveUser = Security.UserPassword, saveOwner = Security.OwnerPassword;
            if (!string.IsNullOrEmpty(saveUser) || !string.IsNullOrEmpty(saveOwner))
            {
                Sharp.SecuritySettings.UserPassword = saveUser ?? string.Empty;
                Sharp.SecuritySettings.OwnerPassword = string.IsNullOrEmpty(saveOwner) ? saveUser : saveOwner;
                Security.ApplyPermissions(Sharp.SecuritySettings);
            }
            using var ms = new MemoryStream();
            Sharp.Save(ms, false);
            byte[] saved = ms.ToArray();
            stream.Write(saved, 0, saved.Length);
            stream.Flush();

            // PDFsharp saves a document once; the saved bytes are opened again so that this
            // document, its pages, annotations and fields go on being usable.
            string reopenPassword = string.IsNullOrEmpty(saveOwner) ? saveUser : saveOwner;
            Sharp = string.IsNullOrEmpty(reopenPassword)
                ? PdfReader.Open(new MemoryStream(saved), PdfDocumentOpenMode.Modify)
                : PdfReader.Open(new MemoryStream(saved), reopenPassword, PdfDocumentOpenMode.Modify);
            bytes = saved;
            openPassword = string.IsNullOrEmpty(reopenPassword) ? null : reopenPassword;
            pages?.Rebind(Sharp);
            form?.Rebind();
            catalog = null;
        }

        /// <summary>Writes the annotations of every page to the stream in the given format.</summary>
        public void ExportAnnotations(Stream stream, AnnotationDataFormat format) => AnnotationData.Export(this, stream, format);

        /// <summary>Adds the annotations read from the stream to the pages they name.</summary>
        public void ImportAnnotations(Stream stream, AnnotationDataFormat format) => AnnotationData.Import(this, stream, format);

        public void Close(bool completely)
        {
            Sharp?.Close();
        }

        public void Dispose()
        {
            Sharp?.Dispose();
        }
    }
}
