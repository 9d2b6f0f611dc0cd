using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace CyleDor.PrintService
{
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceInvoiceDailyReport", WrapperNamespace = "http://www.reportservice.example/", IsWrapped = true)]
    public class GetPrintSourceInvoiceDailyReportRequest
    {
        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 1)]
        public double orgUnit;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 2)]
        public DateTime fromDate;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 3)]
        public DateTime toDate;

        public GetPrintSourceInvoiceDailyReportRequest()
        {
        }

        public GetPrintSourceInvoiceDailyReportRequest(string fullConnectionInfo, double orgUnit, DateTime fromDate, DateTime toDate)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.orgUnit = orgUnit;
            this.fromDate = fromDate;
            this.toDate = toDate;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceInvoiceDailyReportResponse", WrapperNamespace = "http://www.reportservice.example/", IsWrapped = true)]
    public class GetPrintSourceInvoiceDailyReportResponse
    {
        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetPrintSourceInvoiceDailyReportResult;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 1)]
        public string ex;

        public GetPrintSourceInvoiceDailyReportResponse()
        {
        }

        public GetPrintSourceInvoiceDailyReportResponse(byte[] GetPrintSourceInvoiceDailyReportResult, string ex)
        {
            this.GetPrintSourceInvoiceDailyReportResult = GetPrintSourceInvoiceDailyReportResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceDeliveryProposalItemList", WrapperNamespace = "http://www.reportservice.example/", IsWrapped = true)]
    public class GetPrintSourceDeliveryProposalItemListRequest
    {
        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 1)]
        public double deliveryProposalNo;

        public GetPrintSourceDeliveryProposalItemListRequest()
        {
        }

        public GetPrintSourceDeliveryProposalItemListRequest(string fullConnectionInfo, double deliveryProposalNo)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.deliveryProposalNo = deliveryProposalNo;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetPrintSourceDeliveryProposalItemListResponse", WrapperNamespace = "http://www.reportservice.example/", IsWrapped = true)]
    public class GetPrintSourceDeliveryProposalItemListResponse
    {
        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] GetPrintSourceDeliveryProposalItemListResult;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 1)]
        public string ex;

        public GetPrintSourceDeliveryProposalItemListResponse()
        {
        }

        public GetPrintSourceDeliveryProposalItemListResponse(byte[] GetPrintSourceDeliveryProposalItemListResult, string ex)
        {
            this.GetPrintSourceDeliveryProposalItemListResult = GetPrintSourceDeliveryProposalItemListResult;
            this.ex = ex;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreateReportPDFFromDataSet", WrapperNamespace = "http://www.reportservice.example/", IsWrapped = true)]
    public class CreateReportPDFFromDataSetRequest
    {
        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 0)]
        public string fullConnectionInfo;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 1)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] dsSource;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 2)]
        public string dataMember;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 3)]
        public string reportName;

        public CreateReportPDFFromDataSetRequest()
        {
        }

        public CreateReportPDFFromDataSetRequest(string fullConnectionInfo, byte[] dsSource, string dataMember, string reportName)
        {
            this.fullConnectionInfo = fullConnectionInfo;
            this.dsSource = dsSource;
            this.dataMember = dataMember;
            this.reportName = reportName;
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "CreateReportPDFFromDataSetResponse", WrapperNamespace = "http://www.reportservice.example/", IsWrapped = true)]
    public class CreateReportPDFFromDataSetResponse
    {
        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] CreateReportPDFFromDataSetResult;

        [MessageBodyMember(Namespace = "http://www.reportservice.example/", Order = 1)]
        public string ex;

        public CreateReportPDFFromDataSetResponse()
        {
        }

        public CreateReportPDFFromDataSetResponse(byte[] CreateReportPDFFromDataSetResult, string ex)
        {
            this.CreateReportPDFFromDataSetResult = CreateReportPDFFromDataSetResult;
            this.ex = ex;
        }
    }
}
