using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace LC.PdfFunctions
{
    /// <summary>
    /// Printing PDF files on a printer of this machine (through the print spooler's lp command).
    /// </summary>
    public static class PdfPrinter
    {
        /// <summary>
        /// Prints a PDF.
        /// </summary>
        /// <param name="content">The bytes of the PDF.</param>
        /// <param name="copies">The number of copies.</param>
        /// <param name="printerName">The printer; blank for the default printer.</param>
        /// <param name="color">Whether to print in colour (else grey scale).</param>
        /// <param name="paperSize">The paper; null lets the printer choose.</param>
        /// <exception cref="Exception">The spooler refused the job.</exception>
        public static void PrintPdfToPrinter(byte[] content, int copies, string printerName, bool color, PaperSize paperSize)
        {
            _ = content ?? throw new ArgumentNullException(nameof(content));

            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(fileName, content);
            try
            {
                string arguments = "-n " + Math.Max(copies, 1) + " -o ColorModel=" + (color ? "RGB" : "Gray");
                if (!string.IsNullOrWhiteSpace(printerName))
                {
                    arguments += " -d \"" + printerName + "\"";
                }
                if (paperSize != null)
                {
                    // PaperSize is in hundredths of an inch; lp takes points (1/72 inch).
                    arguments += " -o media=Custom." + (paperSize.Width * 72 / 100) + "x" + (paperSize.Height * 72 / 100);
                }
                arguments += " \"" + fileName + "\"";

                ProcessStartInfo startInfo = new ProcessStartInfo("lp", arguments)
                {
                    UseShellExecute = false,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                };
                using (Process process = Process.Start(startInfo))
                {
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0)
                    {
                        throw new Exception("The PDF could not be printed on " + (printerName ?? "the default printer") + ": " + error);
                    }
                }
            }
            finally
            {
                File.Delete(fileName);
            }
        }
    }
}
