/*
 * Exports a batch of invoices. Each input item pairs an invoice number with optional PDF bytes and
 * an optional EDIFACT account format. Each result item reports the export state, per-attachment
 * results, an optional preview, a message and log text. Preview and ReturnLog are plain Booleans
 * that default to false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class ExportInvoicesRequest : ServiceRequest
	{
		[DataMember]
		public List<ExportInvoicesItem> Invoices { get; set; }

		[DataMember]
		public Boolean Preview { get; set; }

		[DataMember]
		public Boolean ReturnLog { get; set; }
    }

	[DataContract]
    public class ExportInvoicesResponse : ServiceResponse
	{
		[DataMember]
		public List<ExportInvoicesResultItem> Invoices { get; set; }
    }

	/// <summary>
	/// This class has no DataContract attribute, so DataContractSerializer treats it as a plain
	/// type and writes every public read-write property. The same holds for the result item below.
	/// </summary>
	public class ExportInvoicesItem
	{
		public Int64 InvoiceNumber { get; set; }
		public Byte[] InvoicePdfBytes { get; set; }
		public WELROFEN.Globals.AdditionalPrograms.Edifact.EdifactAccountFormat? EdifactAccountFormat { get; set; }
	}

	public class ExportInvoicesResultItem
	{
		public Int64 InvoiceNumber { get; set; }
		public Boolean IsExported { get; set; }
		public List<ExportAttachmentResultItem> Attachments { get; set; }
		public ExportDocumentPreview Preview { get; set; }
		public WELROFEN.Globals.Message Message { get; set; }
		public String LogWebMethod { get; set; }
		public String LogException { get; set; }
	}
}
