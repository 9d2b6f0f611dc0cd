/*
 * Signature for merging the PDF files named in the list, returning a string.
 */
using System.Collections.Generic;

namespace CyleDor.Common
{
    public delegate string MergePdfsFunction(IEnumerable<string> pdfFileNames);
}
