// Stands in for Syncfusion.Pdf.Security (PdfSecurity, PdfPermissionsFlags), written to PDFsharp's security settings on save.
using System;
using Sharp = PdfSharp.Pdf;

namespace Syncfusion.Pdf.Security
{
    /// <summary>What a user of an encrypted document may do (the PDF /P bits).</summary>
    [Flags]
    public enum PdfPermissionsFlags
    {
        Default = 0,
        Print = 4,
        EditContent = 8,
        CopyContent = 16,
        EditAnnotations = 32,
        FillFields = 256,
        AccessibilityCopyContent = 512,
        AssembleDocument = 1024,
        FullQualityPrint = 2048,
    }

    /// <summary>The passwords and permissions a loaded document is saved with.</summary>
    public partial class PdfSecurity
    {
        internal PdfSecurity(string userPassword, string ownerPassword)
        {
            UserPassword = userPassword ?? string.Empty;
            OwnerPassword = ownerPassword ?? string.Empty;
        }

        /// <summary>The password that opens the document (empty: none).</summary>
        public string UserPassword { get; set; }

        /// <summary>The password that grants every permission (empty: none known).</summary>
        public string OwnerPassword { get; set; }

        /// <summary>The permissions; Default grants all of them.</summary>
        public PdfPermissionsFlags Permissions { get; set; } = PdfPermissionsFlags.Default;

        internal void ApplyPermissions(Sharp.Security.PdfSecuritySettings settings)
        {
            bool all = Permissions == PdfPermissionsFlags.Default;
            settings.PermitPrint = all || Permissions.HasFlag(PdfPermissionsFlags.Print);
            settings.PermitModifyDocument = all || Permissions.HasFlag(PdfPermissionsFlags.EditContent);
            settings.PermitExtractContent = all || Permissions.HasFlag(PdfPermissionsFlags.CopyContent);
            settings.PermitAnnotations = all || Permissions.HasFlag(PdfPermissionsFlags.EditAnnotations);
            settings.PermitFormsFill = all || Permissions.HasFlag(PdfPermissionsFlags.FillFields);
            settings.PermitAssembleDocument = all || Permissions.HasFlag(PdfPermissionsFlags.AssembleDocument);
            settings.PermitFullQualityPrint = all || Permissions.HasFlag(PdfPermissionsFlags.FullQualityPrint);
        }
    }
}
