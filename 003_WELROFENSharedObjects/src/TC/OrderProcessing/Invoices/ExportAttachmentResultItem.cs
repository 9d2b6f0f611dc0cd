/*
 * Reports the outcome of exporting one attachment: its file name, an export flag and a message.
 */
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	public class ExportAttachmentResultItem
	{
		public String Filename { get; set; }
		public Boolean IsExported { get; set; }
		public WELROFEN.Globals.Message Message { get; set; }
	}
}
