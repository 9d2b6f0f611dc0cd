using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace CyleDor.PrintService
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetUserSignResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetUserSignResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetUserSignResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public GetUserSignResponse()
        {
        }

        public GetUserSignResponse(byte[] GetUserSignResult, string ex)
        {
            this.GetUserSignResult = GetUserSignResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceOffersOrdersCompression", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourceOffersOrdersCompressionRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string CONN_STRING;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string DB_TYPE;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string USER;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public double orderNo;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 4)]
        public PrintTypes printType;

        public GetPrintSourceOffersOrdersCompressionRequest()
        {
        }

        public GetPrintSourceOffersOrdersCompressionRequest(string CONN_STRING, string DB_TYPE, string USER, double orderNo, PrintTypes printType)
        {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.USER = USER;
            this.orderNo = orderNo;
            this.printType = printType;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceOffersOrdersCompressionResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourceOffersOrdersCompressionResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetPrintSourceOffersOrdersCompressionResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public bool reloadPictures;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string ex;

        public GetPrintSourceOffersOrdersCompressionResponse()
        {
        }

        public GetPrintSourceOffersOrdersCompressionResponse(byte[] GetPrintSourceOffersOrdersCompressionResult, bool reloadPictures, string ex)
        {
            this.GetPrintSourceOffersOrdersCompressionResult = GetPrintSourceOffersOrdersCompressionResult;
            this.reloadPictures = reloadPictures;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceDeliveryNoteCompressed", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourceDeliveryNoteCompressedRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public double deliveryNoteNumber;

        public GetPrintSourceDeliveryNoteCompressedRequest()
        {
        }

        public GetPrintSourceDeliveryNoteCompressedRequest(string fullConnectionInfo, double deliveryNoteNumber)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.deliveryNoteNumber = deliveryNoteNumber;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceDeliveryNoteCompressedResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourceDeliveryNoteCompressedResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetPrintSourceDeliveryNoteCompressedResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public GetPrintSourceDeliveryNoteCompressedResponse()
        {
        }

        public GetPrintSourceDeliveryNoteCompressedResponse(byte[] GetPrintSourceDeliveryNoteCompressedResult, string ex)
        {
            this.GetPrintSourceDeliveryNoteCompressedResult = GetPrintSourceDeliveryNoteCompressedResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourcePOSReceiptCompression", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourcePOSReceiptCompressionRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string CONN_STRING;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string DB_TYPE;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public double nReceiptNo;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public double nPosNo;

        public GetPrintSourcePOSReceiptCompressionRequest()
        {
        }

        public GetPrintSourcePOSReceiptCompressionRequest(string CONN_STRING, string DB_TYPE, double nReceiptNo, double nPosNo)
        {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.nReceiptNo = nReceiptNo;
            this.nPosNo = nPosNo;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourcePOSReceiptCompressionResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourcePOSReceiptCompressionResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetPrintSourcePOSReceiptCompressionResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public GetPrintSourcePOSReceiptCompressionResponse()
        {
        }

        public GetPrintSourcePOSReceiptCompressionResponse(byte[] GetPrintSourcePOSReceiptCompressionResult, string ex)
        {
            this.GetPrintSourcePOSReceiptCompressionResult = GetPrintSourcePOSReceiptCompressionResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceConditionsCustomerMasterFile", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourceConditionsCustomerMasterFileRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string CONN_STRING;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string DB_TYPE;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        [XmlElement(IsNullable = true)]
        public double? customerNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public string multiCondition;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 4)]
        public string promotion;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 5)]
        public double[] kondInx;

        public GetPrintSourceConditionsCustomerMasterFileRequest()
        {
        }

        public GetPrintSourceConditionsCustomerMasterFileRequest(string CONN_STRING, string DB_TYPE, double? customerNumber, string multiCondition, string promotion, double[] kondInx)
        {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.customerNumber = customerNumber;
            this.multiCondition = multiCondition;
            this.promotion = promotion;
            this.kondInx = kondInx;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceConditionsCustomerMasterFileResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class GetPrintSourceConditionsCustomerMasterFileResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public DataSet GetPrintSourceConditionsCustomerMasterFileResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public GetPrintSourceConditionsCustomerMasterFileResponse()
        {
        }

        public GetPrintSourceConditionsCustomerMasterFileResponse(DataSet GetPrintSourceConditionsCustomerMasterFileResult, string ex)
        {
            this.GetPrintSourceConditionsCustomerMasterFileResult = GetPrintSourceConditionsCustomerMasterFileResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PrintDeliveryNoteWithCopies", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class PrintDeliveryNoteWithCopiesRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string CONN_STRING;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string DB_TYPE;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string USER;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public double docNr;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 4)]
        public string printLayout;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 5)]
        public string printerName;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 6)]
        [XmlElement(IsNullable = true)]
        public int? copies;

        public PrintDeliveryNoteWithCopiesRequest()
        {
        }

        public PrintDeliveryNoteWithCopiesRequest(string CONN_STRING, string DB_TYPE, string USER,
                                                  double docNr, string printLayout, string printerName, int? copies)
        {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.USER = USER;
            this.docNr = docNr;
            this.printLayout = printLayout;
            this.printerName = printerName;
            this.copies = copies;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PrintDeliveryNoteWithCopiesResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class PrintDeliveryNoteWithCopiesResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public bool PrintDeliveryNoteWithCopiesResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public PrintDeliveryNoteWithCopiesResponse()
        {
        }

        public PrintDeliveryNoteWithCopiesResponse(bool PrintDeliveryNoteWithCopiesResult, string ex)
        {
            this.PrintDeliveryNoteWithCopiesResult = PrintDeliveryNoteWithCopiesResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfDeliveryNote", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfDeliveryNoteRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public long deliveryNoteNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string printLayout;

        public CreatePdfDeliveryNoteRequest()
        {
        }

        public CreatePdfDeliveryNoteRequest(string fullConnectionInfo, long deliveryNoteNumber, string printLayout)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.deliveryNoteNumber = deliveryNoteNumber;
            this.printLayout = printLayout;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfDeliveryNoteResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfDeliveryNoteResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] CreatePdfDeliveryNoteResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public CreatePdfDeliveryNoteResponse()
        {
        }

        public CreatePdfDeliveryNoteResponse(byte[] CreatePdfDeliveryNoteResult, string ex)
        {
            this.CreatePdfDeliveryNoteResult = CreatePdfDeliveryNoteResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfOffersOrders", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfOffersOrdersRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string CONN_STRING;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string DB_TYPE;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string USER;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public double orderNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 4)]
        public string printLayout;

        public CreatePdfOffersOrdersRequest()
        {
        }

        public CreatePdfOffersOrdersRequest(string CONN_STRING, string DB_TYPE, string USER,
                                            double orderNumber, string printLayout)
        {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.USER = USER;
            this.orderNumber = orderNumber;
            this.printLayout = printLayout;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfOffersOrdersResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfOffersOrdersResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] CreatePdfOffersOrdersResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public CreatePdfOffersOrdersResponse()
        {
        }

        public CreatePdfOffersOrdersResponse(byte[] CreatePdfOffersOrdersResult, string ex)
        {
            this.CreatePdfOffersOrdersResult = CreatePdfOffersOrdersResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfInvoice", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfInvoiceRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string CONN_STRING;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string DB_TYPE;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string USER;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public double invoiceNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 4)]
        public string printLayout;

        public CreatePdfInvoiceRequest()
        {
        }

        public CreatePdfInvoiceRequest(string CONN_STRING, string DB_TYPE, string USER,
                                       double invoiceNumber, string printLayout)
        {
            this.CONN_STRING = CONN_STRING;
            this.DB_TYPE = DB_TYPE;
            this.USER = USER;
            this.invoiceNumber = invoiceNumber;
            this.printLayout = printLayout;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfInvoiceResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfInvoiceResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] CreatePdfInvoiceResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public CreatePdfInvoiceResponse()
        {
        }

        public CreatePdfInvoiceResponse(byte[] CreatePdfInvoiceResult, string ex)
        {
            this.CreatePdfInvoiceResult = CreatePdfInvoiceResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfInvoiceN", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfInvoiceNRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public long invoiceNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string printLayout;

        public CreatePdfInvoiceNRequest()
        {
        }

        public CreatePdfInvoiceNRequest(string fullConnectionInfo, long invoiceNumber, string printLayout)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.invoiceNumber = invoiceNumber;
            this.printLayout = printLayout;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreatePdfInvoiceNResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class CreatePdfInvoiceNResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] CreatePdfInvoiceNResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public CreatePdfInvoiceNResponse()
        {
        }

        public CreatePdfInvoiceNResponse(byte[] CreatePdfInvoiceNResult, string ex)
        {
            this.CreatePdfInvoiceNResult = CreatePdfInvoiceNResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PrintAssemblyOrder", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class PrintAssemblyOrderRequest
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string assemblyOrderNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 2)]
        public string printLayout;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 3)]
        public string printerName;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 4)]
        [XmlElement(IsNullable = true)]
        public long? stockTransferNoteNumber;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 5)]
        public bool checkMultipleConsignment;

        public PrintAssemblyOrderRequest()
        {
        }

        public PrintAssemblyOrderRequest(string fullConnectionInfo, string assemblyOrderNumber, string printLayout, string printerName, long? stockTransferNoteNumber, bool checkMultipleConsignment)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.assemblyOrderNumber = assemblyOrderNumber;
            this.printLayout = printLayout;
            this.printerName = printerName;
            this.stockTransferNoteNumber = stockTransferNoteNumber;
            this.checkMultipleConsignment = checkMultipleConsignment;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PrintAssemblyOrderResponse", WrapperNamespace = "http://www.print-service.example/", IsWrapped = true)]
    public class PrintAssemblyOrderResponse
    {
        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 0)]
        public bool PrintAssemblyOrderResult;

        [MessageBodyMember(Namespace = "http://www.print-service.example/", Order = 1)]
        public string ex;

        public PrintAssemblyOrderResponse()
        {
        }

        public PrintAssemblyOrderResponse(bool PrintAssemblyOrderResult, string ex)
        {
            this.PrintAssemblyOrderResult = PrintAssemblyOrderResult;
            this.ex = ex;
        }
    }
}
