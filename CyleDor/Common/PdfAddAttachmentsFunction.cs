/*
 * Signature for adding FileContent attachments to a PDF held as bytes, returning bytes.
 */
using System.Collections.Generic;

using WELROFEN.Globals.Data;


namespace CyleDor.Common
{
    public delegate byte[] PdfAddAttachmentsFunction(byte[] mainPdf, IEnumerable<FileContent> attachments);
}
