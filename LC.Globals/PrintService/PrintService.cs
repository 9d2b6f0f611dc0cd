/*
 * Wraps the print server's SOAP operations as typed methods on a SoapHttpClientProtocol: each
 * method packs its arguments into an object array, sends them through Invoke, and casts the
 * returned array back to the operation's result. The PDF and print methods return the server's
 * error text through their last out argument. PrintDeliveryProposal instead exchanges a request
 * object and a response object, and reports its outcome through ResultTypeEnum and
 * PrintInformation entries. Url must be set before any call, since every call goes to that
 * address.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using WELROFEN.Globals.Enumerations;

namespace LC.Globals.PrintService
{
    /// <summary>
    /// Client of the print server's SOAP service (namespace http://www.garletix-lc.com/): prints
    /// documents and lists and makes their PDFs. Set Url before the first call. Each call gives
    /// the server's error text in its last (out) argument, empty when the call went well.
    /// </summary>
    [WebServiceBinding(Name = "PrintServiceSoap", Namespace = Ns)]
    public class PrintService : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used both as the binding namespace and as the prefix of every SOAP action and
        /// request/response namespace, so changing it changes what the server is asked for on every
        /// call.
        /// </summary>
        private const string Ns = "http://www.garletix-lc.com/";

        /// <summary>
        /// The action is Ns plus the operation name, with literal, wrapped parameters. Invoke finds
        /// the method's metadata by the name it is given, so that string must stay equal to the C#
        /// method name when either is renamed.
        /// </summary>
        [SoapDocumentMethod(Ns + "CreatePdfDeliveryNote", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] CreatePdfDeliveryNote(string fullConnectionInfo, long deliveryNoteNumber, string printLayout, out string ex)
        {
            // The argument order must follow the parameter order of the method, because Invoke
            // maps the array onto the method's parameters by position.
            object[] results = Invoke("CreatePdfDeliveryNote", new object[] { fullConnectionInfo, deliveryNoteNumber, printLayout });
            // Invoke returns the return value first and the out parameters after it, so index 1
            // holds the error text and index 0 holds the PDF.
            ex = (string)results[1];
            // The PDF arrives base64-encoded in the XML, and the serializer decodes it into these
            // bytes.
            return (byte[])results[0];
        }

        [SoapDocumentMethod(Ns + "CreatePdfInvoiceN", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement(DataType = "base64Binary")]
        public byte[] CreatePdfInvoiceN(string fullConnectionInfo, long invoiceNumber, string printLayout, out string ex)
        {
            object[] results = Invoke("CreatePdfInvoiceN", new object[] { fullConnectionInfo, invoiceNumber, printLayout });
            ex = (string)results[1];
            return (byte[])results[0];
        }

        /// <summary>
        /// The document number is sent as a double. A long converts to a double without loss only
        /// up to 2^53. IsNullable makes a null copies value go out as an explicit nil element
        /// rather than being left out.
        /// </summary>
        [SoapDocumentMethod(Ns + "PrintDeliveryNoteWithCopies", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PrintDeliveryNoteWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, [XmlElement(IsNullable = true)] int? copies, out string ex)
        {
            // Connection string, database type and user travel as three separate values here,
            // where the PDF calls take a single fullConnectionInfo.
            object[] results = Invoke("PrintDeliveryNoteWithCopies", new object[] { CONN_STRING, DB_TYPE, USER, docNr, printLayout, printerName, copies });
            ex = (string)results[1];
            return (bool)results[0];
        }

        [SoapDocumentMethod(Ns + "PrintInvoiceWithCopies", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PrintInvoiceWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, [XmlElement(IsNullable = true)] int? copies, out string ex)
        {
            object[] results = Invoke("PrintInvoiceWithCopies", new object[] { CONN_STRING, DB_TYPE, USER, docNr, printLayout, printerName, copies });
            ex = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>
        /// Stock number and quantity are plain doubles, so this call cannot send "no value" for
        /// them.
        /// </summary>
        [SoapDocumentMethod(Ns + "PrintItemLabelFromStockLoc", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PrintItemLabelFromStockLoc(string CONN_STRING, string DB_TYPE, string USER, string itemNr, double stockNumber, string stockLocationName, string serialNo, string lotNo, double quantity, string printLayout, string printerName, out string ex)
        {
            object[] results = Invoke("PrintItemLabelFromStockLoc", new object[] { CONN_STRING, DB_TYPE, USER, itemNr, stockNumber, stockLocationName, serialNo, lotNo, quantity, printLayout, printerName });
            ex = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>
        /// Uses the single fullConnectionInfo form, like the PDF calls, instead of the three
        /// connection values.
        /// </summary>
        [SoapDocumentMethod(Ns + "PrintStockLocationLabel", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PrintStockLocationLabel(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex)
        {
            object[] results = Invoke("PrintStockLocationLabel", new object[] { fullConnectionInfo, stockNumber, stockLocationNumber, stockLocationName, printLayout, printerName });
            ex = (string)results[1];
            return (bool)results[0];
        }

        [SoapDocumentMethod(Ns + "PrintItemListWithStockInfo", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public bool PrintItemListWithStockInfo(string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName, out string ex)
        {
            object[] results = Invoke("PrintItemListWithStockInfo", new object[] { fullConnectionInfo, stockNumber, stockLocationNumber, stockLocationName, printLayout, printerName });
            ex = (string)results[1];
            return (bool)results[0];
        }

        /// <summary>
        /// This operation has no out error text. Failures and hints come back in the response's
        /// ResultType and InformationList instead.
        /// </summary>
        [SoapDocumentMethod(Ns + "PrintDeliveryProposal", RequestNamespace = Ns, ResponseNamespace = Ns, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public PrintDeliveryProposalResponse PrintDeliveryProposal(PrintDeliveryProposalRequest request)
        {
            object[] results = Invoke("PrintDeliveryProposal", new object[] { request });
            // The whole answer is the single return element, so only index 0 is read.
            return (PrintDeliveryProposalResponse)results[0];
        }
    }

    /// <summary>Outcome of a call of the print server.</summary>
    public enum ResultTypeEnum
    {
        /// <summary>
        /// The serializer writes and reads these members by name, so renaming one breaks matching
        /// with the server's values.
        /// </summary>
        Success,
        Warning,
        Error
    }

    /// <summary>A text the print server tells with its answer; TranslationText in the translatable form.</summary>
    public class PrintInformation
    {
        public string Text { get; set; }
        /// <summary>
        /// Can be turned back into a Message through Message.FromTranslatableText.
        /// </summary>
        public string TranslationText { get; set; }
    }

    /// <summary>Which delivery proposal to print, where and how.</summary>
    public class PrintDeliveryProposalRequest
    {
        public string Sender { get; set; }
        public string Connection { get; set; }
        public APType APType { get; set; }
        public long DeliveryProposalNumber { get; set; }
        public string PrinterName { get; set; }
        public string PrintLayout { get; set; }
        public int? Copies { get; set; }
        /// <summary>
        /// These five switches match PrintDeliveryProposalParameters one for one, and can be copied
        /// over field by field.
        /// </summary>
        public bool WithDescriptionsFromMasterData { get; set; }
        public bool WithZeroPositions { get; set; }
        public bool WithPlannedQuantity { get; set; }
        public bool ShowOnlyWithdrawalLocations { get; set; }
        public bool SendToQueueMde { get; set; }
    }

    /// <summary>Answer of PrintDeliveryProposal.</summary>
    public class PrintDeliveryProposalResponse
    {
        public ResultTypeEnum ResultType { get; set; }
        public List<PrintInformation> InformationList { get; set; }
        public string UsedPrinterName { get; set; }
    }
}
