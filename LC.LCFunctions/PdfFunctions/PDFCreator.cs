using System;
using System.Collections.Generic;
using System.IO;

using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using WELROFEN.Globals.Data;

namespace LC.PdfFunctions
{
    /// <summary>
    /// Building PDF files.
    /// </summary>
    public static class PDFCreator
    {
        /// <summary>
        /// Embeds the given files into the PDF as attachments (file name as the attachment's name).
        /// </summary>
        /// <param name="mainPdf">The bytes of the PDF.</param>
        /// <param name="attachments">The files to attach; none leaves the PDF as it is.</param>
        /// <returns>The bytes of the PDF with the attachments.</returns>
        public static byte[] AddAttachment(byte[] mainPdf, IEnumerable<FileContent> attachments)
        {
            _ = mainPdf ?? throw new ArgumentNullException(nameof(mainPdf));
            if (attachments == null)
            {
                return mainPdf;
            }

            using (MemoryStream input = new MemoryStream(mainPdf))
            using (PdfDocument document = PdfReader.Open(input, PdfDocumentOpenMode.Modify))
            {
                foreach (FileContent attachment in attachments)
                {
                    document.AddEmbeddedFile(attachment.FileName, new MemoryStream(attachment.Content ?? new byte[0]));
                }
                using (MemoryStream output = new MemoryStream())
                {
                    document.Save(output, false);
                    return output.ToArray();
                }
            }
        }
    }
}
