using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using PdfSharp.Pdf;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.Content.Objects;
using PdfSharp.Pdf.IO;

namespace LC.PdfFunctions
{
    /// <summary>
    /// Conversions of PDF files: merging several into one, reading their text.
    /// </summary>
    public static class PdfConverter
    {
        /// <summary>
        /// Merges the given PDF files, in the order given, into a new file in the temp folder.
        /// </summary>
        /// <param name="pdfFileNames">The full names of the PDF files.</param>
        /// <returns>The full name of the merged file.</returns>
        public static string MergePdfFiles(IEnumerable<string> pdfFileNames)
        {
            _ = pdfFileNames ?? throw new ArgumentNullException(nameof(pdfFileNames));

            string mergedFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            using (PdfDocument merged = new PdfDocument())
            {
                foreach (string fileName in pdfFileNames)
                {
                    using (PdfDocument source = PdfReader.Open(fileName, PdfDocumentOpenMode.Import))
                    {
                        foreach (PdfPage page in source.Pages)
                        {
                            merged.AddPage(page);
                        }
                    }
                }
                merged.Save(mergedFileName);
            }
            return mergedFileName;
        }

        /// <summary>
        /// The text shown on the pages of a PDF (one line per text line, pages separated by a blank line).
        /// </summary>
        /// <param name="pdf">The bytes of the PDF.</param>
        public static string ExtractTextFromPDF(byte[] pdf)
        {
            _ = pdf ?? throw new ArgumentNullException(nameof(pdf));

            StringBuilder text = new StringBuilder();
            using (MemoryStream stream = new MemoryStream(pdf))
            using (PdfDocument document = PdfReader.Open(stream, PdfDocumentOpenMode.Import))
            {
                foreach (PdfPage page in document.Pages)
                {
                    AppendText(ContentReader.ReadContent(page), text);
                    text.AppendLine();
                }
            }
            return text.ToString().Trim();
        }

        /// <summary>
        /// Appends the strings of the text operators (Tj, TJ, ', ") of a content sequence; a new
        /// line for each text line operator (T*, Td, TD, ', ") and each text block end.
        /// </summary>
        private static void AppendText(CObject content, StringBuilder text)
        {
            if (content is COperator op)
            {
                switch (op.OpCode.Name)
                {
                    case "T*":
                    case "Td":
                    case "TD":
                    case "ET":
                        text.AppendLine();
                        break;
                    case "'":
                    case "\"":
                        text.AppendLine();
                        AppendStrings(op.Operands, text);
                        break;
                    case "Tj":
                    case "TJ":
                        AppendStrings(op.Operands, text);
                        break;
                }
            }
            else if (content is CSequence sequence)
            {
                foreach (CObject element in sequence)
                {
                    AppendText(element, text);
                }
            }
        }

        private static void AppendStrings(CSequence operands, StringBuilder text)
        {
            foreach (CObject operand in operands)
            {
                if (operand is CString str)
                {
                    text.Append(str.Value);
                }
                else if (operand is CArray array)
                {
                    AppendStrings(array, text);
                }
            }
        }
    }
}
