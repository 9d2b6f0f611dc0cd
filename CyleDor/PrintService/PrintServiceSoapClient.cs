namespace CyleDor.PrintService {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class PrintServiceSoapClient : System.ServiceModel.ClientBase<CyleDor.PrintService.PrintServiceSoap>, CyleDor.PrintService.PrintServiceSoap {
        
        public PrintServiceSoapClient() {
        }
        
        public PrintServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PrintServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrintServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public PrintServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.PrintPOSReceiptResponse CyleDor.PrintService.PrintServiceSoap.PrintPOSReceipt(CyleDor.PrintService.PrintPOSReceiptRequest request) {
            return base.Channel.PrintPOSReceipt(request);
        }
        
        public bool PrintPOSReceipt(string fullConnectionInfo, string printerName, string printLayout, long receiptNumber, System.Nullable<long> cashPointNumber, bool isReceiptReprint, CyleDor.PrintService.APType apType, out string ex) {
            CyleDor.PrintService.PrintPOSReceiptRequest inValue = new CyleDor.PrintService.PrintPOSReceiptRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.printerName = printerName;
            inValue.printLayout = printLayout;
            inValue.receiptNumber = receiptNumber;
            inValue.cashPointNumber = cashPointNumber;
            inValue.isReceiptReprint = isReceiptReprint;
            inValue.apType = apType;
            CyleDor.PrintService.PrintPOSReceiptResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).PrintPOSReceipt(inValue);
            ex = retVal.ex;
            return retVal.PrintPOSReceiptResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.PrintInvoiceAsPOSReceiptResponse CyleDor.PrintService.PrintServiceSoap.PrintInvoiceAsPOSReceipt(CyleDor.PrintService.PrintInvoiceAsPOSReceiptRequest request) {
            return base.Channel.PrintInvoiceAsPOSReceipt(request);
        }
        
        public bool PrintInvoiceAsPOSReceipt(string fullConnectionInfo, long invoiceNumber, System.Nullable<long> cashPointNumber, out string ex) {
            CyleDor.PrintService.PrintInvoiceAsPOSReceiptRequest inValue = new CyleDor.PrintService.PrintInvoiceAsPOSReceiptRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.invoiceNumber = invoiceNumber;
            inValue.cashPointNumber = cashPointNumber;
            CyleDor.PrintService.PrintInvoiceAsPOSReceiptResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).PrintInvoiceAsPOSReceipt(inValue);
            ex = retVal.ex;
            return retVal.PrintInvoiceAsPOSReceiptResult;
        }
        
        public System.Data.DataSet GetServerPrinters() {
            return base.Channel.GetServerPrinters();
        }
        
        public System.Data.DataSet GetMailAttachments(out string ex, string CONN_STRING, string DB_TYPE, double docNo, CyleDor.PrintService.GetEmailAttachmentsTypeEnum docType, double organisationUnit, bool withDocumentExplorerFiles) {
            return base.Channel.GetMailAttachments(out ex, CONN_STRING, DB_TYPE, docNo, docType, organisationUnit, withDocumentExplorerFiles);
        }
        
        public System.Data.DataSet GetPrintSourceTextModule(out string ex, string CONN_STRING, string DB_TYPE, double[] textModuleNumbers) {
            return base.Channel.GetPrintSourceTextModule(out ex, CONN_STRING, DB_TYPE, textModuleNumbers);
        }
        
        public bool SaveOptionalTray(out string ex, string CONN_STRING, string DB_TYPE, string USER, string printerName, int trayIndex, string trayName) {
            return base.Channel.SaveOptionalTray(out ex, CONN_STRING, DB_TYPE, USER, printerName, trayIndex, trayName);
        }
        
        public bool GetOptionalTray(out int trayIndex, out string trayName, out string ex, string CONN_STRING, string DB_TYPE, string USER, string printerName) {
            return base.Channel.GetOptionalTray(out trayIndex, out trayName, out ex, CONN_STRING, DB_TYPE, USER, printerName);
        }
        
        public System.Data.DataSet GetDocumentTitles(out string ex, string CONN_STRING, string DB_TYPE, string sprache) {
            return base.Channel.GetDocumentTitles(out ex, CONN_STRING, DB_TYPE, sprache);
        }
        
        public System.Data.DataSet GetFullDocumentTitles(out string ex, string CONN_STRING, string DB_TYPE) {
            return base.Channel.GetFullDocumentTitles(out ex, CONN_STRING, DB_TYPE);
        }
        
        public CyleDor.PrintService.GetPrintSourceData GetPrintSource(out string ex, string CONN_STRING, string DB_TYPE, string USER, double sessionId, CyleDor.PrintService.GetPrintSourceFilter filter) {
            return base.Channel.GetPrintSource(out ex, CONN_STRING, DB_TYPE, USER, sessionId, filter);
        }
        
        public CyleDor.PrintService.GetPrintOptionsData GetPrintOptions(out string ex, string CONN_STRING, string DB_TYPE, string USER, CyleDor.PrintService.GetPrintOptionsFilter filter) {
            return base.Channel.GetPrintOptions(out ex, CONN_STRING, DB_TYPE, USER, filter);
        }
        
        public bool SavePrintProfile(out string ex, string CONN_STRING, string DB_TYPE, string USER, CyleDor.PrintService.SavePrintProfileFilter filter) {
            return base.Channel.SavePrintProfile(out ex, CONN_STRING, DB_TYPE, USER, filter);
        }
        
        public bool DeletePrintProfile(out string ex, string CONN_STRING, string DB_TYPE, string USER, double inx) {
            return base.Channel.DeletePrintProfile(out ex, CONN_STRING, DB_TYPE, USER, inx);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.CreateIndividualReportPdfResponse CyleDor.PrintService.PrintServiceSoap.CreateIndividualReportPdf(CyleDor.PrintService.CreateIndividualReportPdfRequest request) {
            return base.Channel.CreateIndividualReportPdf(request);
        }
        
        public byte[] CreateIndividualReportPdf(string CONN_STRING, string DB_TYPE, string USER, string reportName, object docNo, out string ex) {
            CyleDor.PrintService.CreateIndividualReportPdfRequest inValue = new CyleDor.PrintService.CreateIndividualReportPdfRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.USER = USER;
            inValue.reportName = reportName;
            inValue.docNo = docNo;
            CyleDor.PrintService.CreateIndividualReportPdfResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).CreateIndividualReportPdf(inValue);
            ex = retVal.ex;
            return retVal.CreateIndividualReportPdfResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceWorkingTimesResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceWorkingTimes(CyleDor.PrintService.GetPrintSourceWorkingTimesRequest request) {
            return base.Channel.GetPrintSourceWorkingTimes(request);
        }
        
        public byte[] GetPrintSourceWorkingTimes(string fullConnectionInfo, string USER, int year, int kwMonth, CyleDor.PrintService.TimeRecordingSummaryType timeRecordingType, out string ex) {
            CyleDor.PrintService.GetPrintSourceWorkingTimesRequest inValue = new CyleDor.PrintService.GetPrintSourceWorkingTimesRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.USER = USER;
            inValue.year = year;
            inValue.kwMonth = kwMonth;
            inValue.timeRecordingType = timeRecordingType;
            CyleDor.PrintService.GetPrintSourceWorkingTimesResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceWorkingTimes(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceWorkingTimesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceExpenseReportResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceExpenseReport(CyleDor.PrintService.GetPrintSourceExpenseReportRequest request) {
            return base.Channel.GetPrintSourceExpenseReport(request);
        }
        
        public byte[] GetPrintSourceExpenseReport(string fullConnectionInfo, string USER, int year, int kwMonth, CyleDor.PrintService.TimeRecordingSummaryType timeRecordingType, out string ex) {
            CyleDor.PrintService.GetPrintSourceExpenseReportRequest inValue = new CyleDor.PrintService.GetPrintSourceExpenseReportRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.USER = USER;
            inValue.year = year;
            inValue.kwMonth = kwMonth;
            inValue.timeRecordingType = timeRecordingType;
            CyleDor.PrintService.GetPrintSourceExpenseReportResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceExpenseReport(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceExpenseReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceAllocationListResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceAllocationList(CyleDor.PrintService.GetPrintSourceAllocationListRequest request) {
            return base.Channel.GetPrintSourceAllocationList(request);
        }
        
        public byte[] GetPrintSourceAllocationList(string fullConnectionInfo, double meetingPointIndex, long[] appointmentIndizes, System.DateTime date, CyleDor.PrintService.AllocationListPrintFilter filter, out string ex) {
            CyleDor.PrintService.GetPrintSourceAllocationListRequest inValue = new CyleDor.PrintService.GetPrintSourceAllocationListRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.meetingPointIndex = meetingPointIndex;
            inValue.appointmentIndizes = appointmentIndizes;
            inValue.date = date;
            inValue.filter = filter;
            CyleDor.PrintService.GetPrintSourceAllocationListResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceAllocationList(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceAllocationListResult;
        }
        
        public CyleDor.PrintService.ServerPrinterInfo GetServerPrinterInfo(out string ex, string fullConnectionInfo) {
            return base.Channel.GetServerPrinterInfo(out ex, fullConnectionInfo);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceInvoiceDailyReportResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceInvoiceDailyReport(CyleDor.PrintService.GetPrintSourceInvoiceDailyReportRequest request) {
            return base.Channel.GetPrintSourceInvoiceDailyReport(request);
        }
        
        public byte[] GetPrintSourceInvoiceDailyReport(string fullConnectionInfo, double orgUnit, System.DateTime fromDate, System.DateTime toDate, out string ex) {
            CyleDor.PrintService.GetPrintSourceInvoiceDailyReportRequest inValue = new CyleDor.PrintService.GetPrintSourceInvoiceDailyReportRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.orgUnit = orgUnit;
            inValue.fromDate = fromDate;
            inValue.toDate = toDate;
            CyleDor.PrintService.GetPrintSourceInvoiceDailyReportResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceInvoiceDailyReport(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceInvoiceDailyReportResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceDeliveryProposalItemListResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceDeliveryProposalItemList(CyleDor.PrintService.GetPrintSourceDeliveryProposalItemListRequest request) {
            return base.Channel.GetPrintSourceDeliveryProposalItemList(request);
        }
        
        public byte[] GetPrintSourceDeliveryProposalItemList(string fullConnectionInfo, double deliveryProposalNo, out string ex) {
            CyleDor.PrintService.GetPrintSourceDeliveryProposalItemListRequest inValue = new CyleDor.PrintService.GetPrintSourceDeliveryProposalItemListRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.deliveryProposalNo = deliveryProposalNo;
            CyleDor.PrintService.GetPrintSourceDeliveryProposalItemListResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceDeliveryProposalItemList(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceDeliveryProposalItemListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.CreateReportPDFFromDataSetResponse CyleDor.PrintService.PrintServiceSoap.CreateReportPDFFromDataSet(CyleDor.PrintService.CreateReportPDFFromDataSetRequest request) {
            return base.Channel.CreateReportPDFFromDataSet(request);
        }
        
        public byte[] CreateReportPDFFromDataSet(string fullConnectionInfo, byte[] dsSource, string dataMember, string reportName, out string ex) {
            CyleDor.PrintService.CreateReportPDFFromDataSetRequest inValue = new CyleDor.PrintService.CreateReportPDFFromDataSetRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.dsSource = dsSource;
            inValue.dataMember = dataMember;
            inValue.reportName = reportName;
            CyleDor.PrintService.CreateReportPDFFromDataSetResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).CreateReportPDFFromDataSet(inValue);
            ex = retVal.ex;
            return retVal.CreateReportPDFFromDataSetResult;
        }
        
        public CyleDor.PrintService.PackagingLablesInfo GetOrderPackagingLabels(out string ex, string fullConnectionInfo, CyleDor.PrintService.PackagingLablesDocumentEnum documentType, double documentNo, string wherePos) {
            return base.Channel.GetOrderPackagingLabels(out ex, fullConnectionInfo, documentType, documentNo, wherePos);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourcePackagingLablesResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourcePackagingLables(CyleDor.PrintService.GetPrintSourcePackagingLablesRequest request) {
            return base.Channel.GetPrintSourcePackagingLables(request);
        }
        
        public byte[] GetPrintSourcePackagingLables(string fullConnectionInfo, CyleDor.PrintService.PackagingLablesDocumentEnum documentType, double posinx, CyleDor.PrintService.GetPrintSourceFilter filter, string description1, string description2, string custItemNo, double deliveryQuantity, double contentPackagingUnit, out string ex) {
            CyleDor.PrintService.GetPrintSourcePackagingLablesRequest inValue = new CyleDor.PrintService.GetPrintSourcePackagingLablesRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.documentType = documentType;
            inValue.posinx = posinx;
            inValue.filter = filter;
            inValue.description1 = description1;
            inValue.description2 = description2;
            inValue.custItemNo = custItemNo;
            inValue.deliveryQuantity = deliveryQuantity;
            inValue.contentPackagingUnit = contentPackagingUnit;
            CyleDor.PrintService.GetPrintSourcePackagingLablesResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourcePackagingLables(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourcePackagingLablesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceAssemblyOrderFromOrderResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceAssemblyOrderFromOrder(CyleDor.PrintService.GetPrintSourceAssemblyOrderFromOrderRequest request) {
            return base.Channel.GetPrintSourceAssemblyOrderFromOrder(request);
        }
        
        public byte[] GetPrintSourceAssemblyOrderFromOrder(string fullConnectionInfo, double orderNo, CyleDor.PrintService.GetPrintSourceFilter filter, out string ex) {
            CyleDor.PrintService.GetPrintSourceAssemblyOrderFromOrderRequest inValue = new CyleDor.PrintService.GetPrintSourceAssemblyOrderFromOrderRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.orderNo = orderNo;
            inValue.filter = filter;
            CyleDor.PrintService.GetPrintSourceAssemblyOrderFromOrderResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceAssemblyOrderFromOrder(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceAssemblyOrderFromOrderResult;
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetLogoResponse CyleDor.PrintService.PrintServiceSoap.GetLogo(CyleDor.PrintService.GetLogoRequest request) {
            return base.Channel.GetLogo(request);
        }
        
        public byte[] GetLogo(string CONN_STRING, string DB_TYPE, string filename, out string ex) {
            CyleDor.PrintService.GetLogoRequest inValue = new CyleDor.PrintService.GetLogoRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.filename = filename;
            CyleDor.PrintService.GetLogoResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetLogo(inValue);
            ex = retVal.ex;
            return retVal.GetLogoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetLogoOEResponse CyleDor.PrintService.PrintServiceSoap.GetLogoOE(CyleDor.PrintService.GetLogoOERequest request) {
            return base.Channel.GetLogoOE(request);
        }
        
        public byte[] GetLogoOE(string CONN_STRING, string DB_TYPE, double oe, out string ex) {
            CyleDor.PrintService.GetLogoOERequest inValue = new CyleDor.PrintService.GetLogoOERequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.oe = oe;
            CyleDor.PrintService.GetLogoOEResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetLogoOE(inValue);
            ex = retVal.ex;
            return retVal.GetLogoOEResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetFooterLogoOEResponse CyleDor.PrintService.PrintServiceSoap.GetFooterLogoOE(CyleDor.PrintService.GetFooterLogoOERequest request) {
            return base.Channel.GetFooterLogoOE(request);
        }
        
        public byte[] GetFooterLogoOE(string CONN_STRING, string DB_TYPE, double oe, out string ex) {
            CyleDor.PrintService.GetFooterLogoOERequest inValue = new CyleDor.PrintService.GetFooterLogoOERequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.oe = oe;
            CyleDor.PrintService.GetFooterLogoOEResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetFooterLogoOE(inValue);
            ex = retVal.ex;
            return retVal.GetFooterLogoOEResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetSignatureLogoOEResponse CyleDor.PrintService.PrintServiceSoap.GetSignatureLogoOE(CyleDor.PrintService.GetSignatureLogoOERequest request) {
            return base.Channel.GetSignatureLogoOE(request);
        }
        
        public byte[] GetSignatureLogoOE(string CONN_STRING, string DB_TYPE, double oe, out string ex) {
            CyleDor.PrintService.GetSignatureLogoOERequest inValue = new CyleDor.PrintService.GetSignatureLogoOERequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.oe = oe;
            CyleDor.PrintService.GetSignatureLogoOEResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetSignatureLogoOE(inValue);
            ex = retVal.ex;
            return retVal.GetSignatureLogoOEResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetLogoCompressionResponse CyleDor.PrintService.PrintServiceSoap.GetLogoCompression(CyleDor.PrintService.GetLogoCompressionRequest request) {
            return base.Channel.GetLogoCompression(request);
        }
        
        public byte[] GetLogoCompression(string CONN_STRING, string DB_TYPE, string filename, out string ex) {
            CyleDor.PrintService.GetLogoCompressionRequest inValue = new CyleDor.PrintService.GetLogoCompressionRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.filename = filename;
            CyleDor.PrintService.GetLogoCompressionResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetLogoCompression(inValue);
            ex = retVal.ex;
            return retVal.GetLogoCompressionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetLogoOECompressionResponse CyleDor.PrintService.PrintServiceSoap.GetLogoOECompression(CyleDor.PrintService.GetLogoOECompressionRequest request) {
            return base.Channel.GetLogoOECompression(request);
        }
        
        public byte[] GetLogoOECompression(string CONN_STRING, string DB_TYPE, double oe, out string ex) {
            CyleDor.PrintService.GetLogoOECompressionRequest inValue = new CyleDor.PrintService.GetLogoOECompressionRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.oe = oe;
            CyleDor.PrintService.GetLogoOECompressionResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetLogoOECompression(inValue);
            ex = retVal.ex;
            return retVal.GetLogoOECompressionResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.SaveLogoResponse CyleDor.PrintService.PrintServiceSoap.SaveLogo(CyleDor.PrintService.SaveLogoRequest request) {
            return base.Channel.SaveLogo(request);
        }
        
        public string SaveLogo(string CONN_STRING, string DB_TYPE, byte[] bytes, double inx, int type) {
            CyleDor.PrintService.SaveLogoRequest inValue = new CyleDor.PrintService.SaveLogoRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.bytes = bytes;
            inValue.inx = inx;
            inValue.type = type;
            CyleDor.PrintService.SaveLogoResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).SaveLogo(inValue);
            return retVal.SaveLogoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetUserSignResponse CyleDor.PrintService.PrintServiceSoap.GetUserSign(CyleDor.PrintService.GetUserSignRequest request) {
            return base.Channel.GetUserSign(request);
        }
        
        public byte[] GetUserSign(string CONN_STRING, string DB_TYPE, string sUsername, double personInChargeNo, out string ex) {
            CyleDor.PrintService.GetUserSignRequest inValue = new CyleDor.PrintService.GetUserSignRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.sUsername = sUsername;
            inValue.personInChargeNo = personInChargeNo;
            CyleDor.PrintService.GetUserSignResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetUserSign(inValue);
            ex = retVal.ex;
            return retVal.GetUserSignResult;
        }
        
        public string GetAdresse(out System.Data.DataSet dsAdress, string CONN_STRING, string DB_TYPE, string adr, string aus) {
            return base.Channel.GetAdresse(out dsAdress, CONN_STRING, DB_TYPE, adr, aus);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceOffersOrdersCompressionResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceOffersOrdersCompression(CyleDor.PrintService.GetPrintSourceOffersOrdersCompressionRequest request) {
            return base.Channel.GetPrintSourceOffersOrdersCompression(request);
        }
        
        public byte[] GetPrintSourceOffersOrdersCompression(string CONN_STRING, string DB_TYPE, string USER, double orderNo, CyleDor.PrintService.PrintTypes printType, out bool reloadPictures, out string ex) {
            CyleDor.PrintService.GetPrintSourceOffersOrdersCompressionRequest inValue = new CyleDor.PrintService.GetPrintSourceOffersOrdersCompressionRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.USER = USER;
            inValue.orderNo = orderNo;
            inValue.printType = printType;
            CyleDor.PrintService.GetPrintSourceOffersOrdersCompressionResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceOffersOrdersCompression(inValue);
            reloadPictures = retVal.reloadPictures;
            ex = retVal.ex;
            return retVal.GetPrintSourceOffersOrdersCompressionResult;
        }
        
        public System.Data.DataSet GetPrintSourceOffersOrders(out bool reloadPictures, out string ex, string CONN_STRING, string DB_TYPE, string USER, double orderNo, CyleDor.PrintService.PrintTypes printType) {
            return base.Channel.GetPrintSourceOffersOrders(out reloadPictures, out ex, CONN_STRING, DB_TYPE, USER, orderNo, printType);
        }
        
        public System.Data.DataSet GetPrintSourceDispositionOverview(out string ex, string CONN_STRING, string DB_TYPE, string whereProfile, string whereOrders) {
            return base.Channel.GetPrintSourceDispositionOverview(out ex, CONN_STRING, DB_TYPE, whereProfile, whereOrders);
        }
        
        public System.Data.DataSet GetPrintSourceInvoice(out string ex, string CONN_STRING, string DB_TYPE, double nInvoiceNumber) {
            return base.Channel.GetPrintSourceInvoice(out ex, CONN_STRING, DB_TYPE, nInvoiceNumber);
        }
        
        public System.Data.DataSet GetPrintSourceDeliveryNotes(out string ex, string CONN_STRING, string DB_TYPE, double nDeliveryNoteNumber) {
            return base.Channel.GetPrintSourceDeliveryNotes(out ex, CONN_STRING, DB_TYPE, nDeliveryNoteNumber);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceDeliveryNoteCompressedResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceDeliveryNoteCompressed(CyleDor.PrintService.GetPrintSourceDeliveryNoteCompressedRequest request) {
            return base.Channel.GetPrintSourceDeliveryNoteCompressed(request);
        }
        
        public byte[] GetPrintSourceDeliveryNoteCompressed(string fullConnectionInfo, double deliveryNoteNumber, out string ex) {
            CyleDor.PrintService.GetPrintSourceDeliveryNoteCompressedRequest inValue = new CyleDor.PrintService.GetPrintSourceDeliveryNoteCompressedRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.deliveryNoteNumber = deliveryNoteNumber;
            CyleDor.PrintService.GetPrintSourceDeliveryNoteCompressedResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceDeliveryNoteCompressed(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceDeliveryNoteCompressedResult;
        }
        
        public System.Data.DataSet GetPrintSourcePurchaseDeliveryNotes(out string ex, string CONN_STRING, string DB_TYPE, string USER, double nPurchaseDeliveryNoteNumber) {
            return base.Channel.GetPrintSourcePurchaseDeliveryNotes(out ex, CONN_STRING, DB_TYPE, USER, nPurchaseDeliveryNoteNumber);
        }
        
        public System.Data.DataSet GetPrintSourceWeightNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, double docInx, CyleDor.PrintService.WeighingDocumentTypes docType) {
            return base.Channel.GetPrintSourceWeightNote(out ex, CONN_STRING, DB_TYPE, USER, docInx, docType);
        }
        
        public System.Data.DataSet GetPrintSourcePurchaseOrders(out string ex, string CONN_STRING, string DB_TYPE, string USER, double nPurchaseOrderNumber) {
            return base.Channel.GetPrintSourcePurchaseOrders(out ex, CONN_STRING, DB_TYPE, USER, nPurchaseOrderNumber);
        }
        
        public System.Data.DataSet GetPrintSourcePurchaseInvoice(out string ex, string CONN_STRING, string DB_TYPE, string sDB_User, double nPurchaseInvoiceNumber) {
            return base.Channel.GetPrintSourcePurchaseInvoice(out ex, CONN_STRING, DB_TYPE, sDB_User, nPurchaseInvoiceNumber);
        }
        
        public System.Data.DataSet GetPrintSourceBasket(out string ex, string CONN_STRING, string DB_TYPE, double taninx, bool mitListenpreisAusAST, bool mitLagerLagerort) {
            return base.Channel.GetPrintSourceBasket(out ex, CONN_STRING, DB_TYPE, taninx, mitListenpreisAusAST, mitLagerLagerort);
        }
        
        public System.Data.DataSet GetPrintSourcePOSJournal(out string ex, string CONN_STRING, string DB_TYPE, double cashNo, double journalNo, bool mitKundendaten) {
            return base.Channel.GetPrintSourcePOSJournal(out ex, CONN_STRING, DB_TYPE, cashNo, journalNo, mitKundendaten);
        }
        
        public System.Data.DataSet GetPrintSourcePOSCashJournal(out string ex, string CONN_STRING, string DB_TYPE, double kassanummer, double vonJournal, double bisJournal, System.DateTime vonDatum, System.DateTime bisDatum, bool mitKontonummern) {
            return base.Channel.GetPrintSourcePOSCashJournal(out ex, CONN_STRING, DB_TYPE, kassanummer, vonJournal, bisJournal, vonDatum, bisDatum, mitKontonummern);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourcePOSReceiptCompressionResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourcePOSReceiptCompression(CyleDor.PrintService.GetPrintSourcePOSReceiptCompressionRequest request) {
            return base.Channel.GetPrintSourcePOSReceiptCompression(request);
        }
        
        public byte[] GetPrintSourcePOSReceiptCompression(string CONN_STRING, string DB_TYPE, double nReceiptNo, double nPosNo, out string ex) {
            CyleDor.PrintService.GetPrintSourcePOSReceiptCompressionRequest inValue = new CyleDor.PrintService.GetPrintSourcePOSReceiptCompressionRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.nReceiptNo = nReceiptNo;
            inValue.nPosNo = nPosNo;
            CyleDor.PrintService.GetPrintSourcePOSReceiptCompressionResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourcePOSReceiptCompression(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourcePOSReceiptCompressionResult;
        }
        
        public System.Data.DataSet GetPrintSourcePOSReceipt(out string ex, string CONN_STRING, string DB_TYPE, double nReceiptNo, double nPosNo) {
            return base.Channel.GetPrintSourcePOSReceipt(out ex, CONN_STRING, DB_TYPE, nReceiptNo, nPosNo);
        }
        
        public System.Data.DataSet GetPrintSourcePOSTransferSheet(out string ex, string CONN_STRING, string DB_TYPE, double receiptNo, double posNo, bool withStockAndStockLocation) {
            return base.Channel.GetPrintSourcePOSTransferSheet(out ex, CONN_STRING, DB_TYPE, receiptNo, posNo, withStockAndStockLocation);
        }
        
        public System.Data.DataSet GetPrintSourceShippingLables(out string ex, string CONN_STRING, string DB_TYPE, string USER, double deliveryNoteNo, int labelCount) {
            return base.Channel.GetPrintSourceShippingLables(out ex, CONN_STRING, DB_TYPE, USER, deliveryNoteNo, labelCount);
        }
        
        public System.Data.DataSet GetPrintSourceOpenDeliveryNotes(out string ex, string CONN_STRING, string DB_TYPE, string USER, int type, System.DateTime dtFrom, System.DateTime dtTo, double oe, string categories, bool withPurchaseOrderNumber) {
            return base.Channel.GetPrintSourceOpenDeliveryNotes(out ex, CONN_STRING, DB_TYPE, USER, type, dtFrom, dtTo, oe, categories, withPurchaseOrderNumber);
        }
        
        public System.Data.DataSet GetPrintSourceDunningLetter(out string ex, string CONN_STRING, string DB_TYPE, double custNo, string invoiceNumbers, string[] printOptions, string orgUnit) {
            return base.Channel.GetPrintSourceDunningLetter(out ex, CONN_STRING, DB_TYPE, custNo, invoiceNumbers, printOptions, orgUnit);
        }
        
        public System.Data.DataSet GetPrintSourceInquiry(out string ex, string CONN_STRING, string DB_TYPE, double inquriyNumber, string[] printOptions) {
            return base.Channel.GetPrintSourceInquiry(out ex, CONN_STRING, DB_TYPE, inquriyNumber, printOptions);
        }
        
        public System.Data.DataSet GetPrintSourceConsignmentList(out string ex, string CONN_STRING, string DB_TYPE, double orderNumber, string[] printOptions) {
            return base.Channel.GetPrintSourceConsignmentList(out ex, CONN_STRING, DB_TYPE, orderNumber, printOptions);
        }
        
        public System.Data.DataSet GetPrintSourceAssemblyOrder(out string ex, string CONN_STRING, string DB_TYPE, string nAONumber, string[] printOptions) {
            return base.Channel.GetPrintSourceAssemblyOrder(out ex, CONN_STRING, DB_TYPE, nAONumber, printOptions);
        }
        
        public System.Data.DataSet GetPrintSourceProductionSchedule(out string ex, string CONN_STRING, string DB_TYPE, System.DateTime fromDate, System.DateTime toDate, double[] costCenters, double[] orderNumbers) {
            return base.Channel.GetPrintSourceProductionSchedule(out ex, CONN_STRING, DB_TYPE, fromDate, toDate, costCenters, orderNumbers);
        }
        
        public System.Data.DataSet GetPrintSourceBahnexpress(out string ex, string CONN_STRING, string DB_TYPE, double deliveryNoteNumber) {
            return base.Channel.GetPrintSourceBahnexpress(out ex, CONN_STRING, DB_TYPE, deliveryNoteNumber);
        }
        
        public System.Data.DataSet GetPrintSourceWithdrawalListe(out string ex, string CONN_STRING, string DB_TYPE, double deliveryProposal) {
            return base.Channel.GetPrintSourceWithdrawalListe(out ex, CONN_STRING, DB_TYPE, deliveryProposal);
        }
        
        public System.Data.DataSet GetPrintSourceWithdrawalListe2(out string ex, string CONN_STRING, string DB_TYPE, double deliveryProposal, bool withZeroPositions) {
            return base.Channel.GetPrintSourceWithdrawalListe2(out ex, CONN_STRING, DB_TYPE, deliveryProposal, withZeroPositions);
        }
        
        public System.Data.DataSet GetPrintSourceWithdrawalListe2b(out string ex, string CONN_STRING, string DB_TYPE, string USER, double sessionId, double deliveryProposalNo, bool withZeroPositions, bool withDescriptionsFromMasterData) {
            return base.Channel.GetPrintSourceWithdrawalListe2b(out ex, CONN_STRING, DB_TYPE, USER, sessionId, deliveryProposalNo, withZeroPositions, withDescriptionsFromMasterData);
        }
        
        public System.Data.DataSet GetPrintSourceWithdrawalListe2c(out string ex, string fullConnectionInfo, double deliveryProposalNo, bool withZeroPositions, bool withDescriptionsFromMasterData, bool withPlannedQuantity, bool withDefaultStockLocation) {
            return base.Channel.GetPrintSourceWithdrawalListe2c(out ex, fullConnectionInfo, deliveryProposalNo, withZeroPositions, withDescriptionsFromMasterData, withPlannedQuantity, withDefaultStockLocation);
        }
        
        public System.Data.DataSet GetPrintSourceWithdrawalListe5(out string ex, string CONN_STRING, string DB_TYPE, double deliveryProposal, bool withZeroPositions) {
            return base.Channel.GetPrintSourceWithdrawalListe5(out ex, CONN_STRING, DB_TYPE, deliveryProposal, withZeroPositions);
        }
        
        public System.Data.DataSet GetPrintSourceCustomerSheet(out string ex, string CONN_STRING, string DB_TYPE, double customerNumber, bool[] printOptions) {
            return base.Channel.GetPrintSourceCustomerSheet(out ex, CONN_STRING, DB_TYPE, customerNumber, printOptions);
        }
        
        public System.Data.DataSet GetPrintSourceConditionsSupplierMasterFile(out string ex, string CONN_STRING, string DB_TYPE, double supplierNumber, double[] kondInx) {
            return base.Channel.GetPrintSourceConditionsSupplierMasterFile(out ex, CONN_STRING, DB_TYPE, supplierNumber, kondInx);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.GetPrintSourceConditionsCustomerMasterFileResponse CyleDor.PrintService.PrintServiceSoap.GetPrintSourceConditionsCustomerMasterFile(CyleDor.PrintService.GetPrintSourceConditionsCustomerMasterFileRequest request) {
            return base.Channel.GetPrintSourceConditionsCustomerMasterFile(request);
        }
        
        public System.Data.DataSet GetPrintSourceConditionsCustomerMasterFile(string CONN_STRING, string DB_TYPE, System.Nullable<double> customerNumber, string multiCondition, string promotion, double[] kondInx, out string ex) {
            CyleDor.PrintService.GetPrintSourceConditionsCustomerMasterFileRequest inValue = new CyleDor.PrintService.GetPrintSourceConditionsCustomerMasterFileRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.customerNumber = customerNumber;
            inValue.multiCondition = multiCondition;
            inValue.promotion = promotion;
            inValue.kondInx = kondInx;
            CyleDor.PrintService.GetPrintSourceConditionsCustomerMasterFileResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).GetPrintSourceConditionsCustomerMasterFile(inValue);
            ex = retVal.ex;
            return retVal.GetPrintSourceConditionsCustomerMasterFileResult;
        }
        
        public System.Data.DataSet GetPrintSourceConditionsMasterFile(out string ex, string CONN_STRING, string DB_TYPE, double customerNumber, bool withMultiLevelConditions, bool withPromotions, bool withCatalogDiscounts) {
            return base.Channel.GetPrintSourceConditionsMasterFile(out ex, CONN_STRING, DB_TYPE, customerNumber, withMultiLevelConditions, withPromotions, withCatalogDiscounts);
        }
        
        public System.Data.DataSet GetPrintSourceProjectSheet(out string ex, string CONN_STRING, string DB_TYPE, double projectNumber) {
            return base.Channel.GetPrintSourceProjectSheet(out ex, CONN_STRING, DB_TYPE, projectNumber);
        }
        
        public System.Data.DataSet GetPrintSourceRealCostCalc(out string ex, string fullConnectionInfo, double nPurchaseInvoiceNo) {
            return base.Channel.GetPrintSourceRealCostCalc(out ex, fullConnectionInfo, nPurchaseInvoiceNo);
        }
        
        public System.Data.DataSet GetPrintSourceBillOfMaterialOverview(out string ex, string CONN_STRING, string DB_TYPE, string startAONumber, bool withoutSubAssemblies) {
            return base.Channel.GetPrintSourceBillOfMaterialOverview(out ex, CONN_STRING, DB_TYPE, startAONumber, withoutSubAssemblies);
        }
        
        public System.Data.DataSet GetPrintSourceBillOfMaterialMaster(out string ex, string CONN_STRING, string DB_TYPE, string itemNumber, string language) {
            return base.Channel.GetPrintSourceBillOfMaterialMaster(out ex, CONN_STRING, DB_TYPE, itemNumber, language);
        }
        
        public System.Data.DataSet GetPrintSourceInventoryCountList(out string ex, string CONN_STRING, string DB_TYPE, double nCountNo, bool[] printOptions) {
            return base.Channel.GetPrintSourceInventoryCountList(out ex, CONN_STRING, DB_TYPE, nCountNo, printOptions);
        }
        
        public System.Data.DataSet GetPrintSourceInventoryDifferenceList(out string ex, string CONN_STRING, string DB_TYPE, bool fromInventory, System.DateTime inventoryDate, bool allStocks, double stockNo, bool allCountLists, double listNo, bool onlyCountedItems, bool withDescription2, bool withDescription3) {
            return base.Channel.GetPrintSourceInventoryDifferenceList(out ex, CONN_STRING, DB_TYPE, fromInventory, inventoryDate, allStocks, stockNo, allCountLists, listNo, onlyCountedItems, withDescription2, withDescription3);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsItems(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.ItemStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsItems(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsCustomers(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.CustomerStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsCustomers(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsSalesRep(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.SalesRepStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsSalesRep(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsSupplier(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.SupplierStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsSupplier(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsBonus(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.BonusStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsBonus(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsOffers_Orders(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.Offers_OrdersStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsOffers_Orders(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceStatisticsOrdertype(out string ex, string CONN_STRING, string DB_TYPE, CyleDor.PrintService.OrderTypeStatisticsParameter parameter) {
            return base.Channel.GetPrintSourceStatisticsOrdertype(out ex, CONN_STRING, DB_TYPE, parameter);
        }
        
        public System.Data.DataSet GetPrintSourceProjectList(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsProjectNumber) {
            return base.Channel.GetPrintSourceProjectList(out ex, CONN_STRING, DB_TYPE, dsProjectNumber);
        }
        
        public System.Data.DataSet GetPrintSourceProcess(out string ex, string CONN_STRING, string DB_TYPE, double custNo, string sWhere, string sWhereDetail) {
            return base.Channel.GetPrintSourceProcess(out ex, CONN_STRING, DB_TYPE, custNo, sWhere, sWhereDetail);
        }
        
        public System.Data.DataSet GetPrintSourceProjectStatus(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsProjectNumber) {
            return base.Channel.GetPrintSourceProjectStatus(out ex, CONN_STRING, DB_TYPE, dsProjectNumber);
        }
        
        public System.Data.DataSet GetPrintSourceAgentSheet(out string ex, string CONN_STRING, string DB_TYPE, double agentNumber) {
            return base.Channel.GetPrintSourceAgentSheet(out ex, CONN_STRING, DB_TYPE, agentNumber);
        }
        
        public System.Data.DataSet GetPrintSourceBRA01PrintCalc(out string ex, string CONN_STRING, string DB_TYPE, double nCalcInx) {
            return base.Channel.GetPrintSourceBRA01PrintCalc(out ex, CONN_STRING, DB_TYPE, nCalcInx);
        }
        
        public System.Data.DataSet GetPrintSourceBankSheet(out string ex, string CONN_STRING, string DB_TYPE, string bankNumber) {
            return base.Channel.GetPrintSourceBankSheet(out ex, CONN_STRING, DB_TYPE, bankNumber);
        }
        
        public System.Data.DataSet GetPrintSourceFrameOrderOverviewSheet(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsPosINX) {
            return base.Channel.GetPrintSourceFrameOrderOverviewSheet(out ex, CONN_STRING, DB_TYPE, dsPosINX);
        }
        
        public System.Data.DataSet GetPrintSourceEmployeeSheet(out string ex, string CONN_STRING, string DB_TYPE, double employeeNumber) {
            return base.Channel.GetPrintSourceEmployeeSheet(out ex, CONN_STRING, DB_TYPE, employeeNumber);
        }
        
        public System.Data.DataSet GetPrintSourceSupplierSheet(out string ex, string CONN_STRING, string DB_TYPE, double supplierNumber, bool withBanks, bool withContactPerson, bool withDiscounts) {
            return base.Channel.GetPrintSourceSupplierSheet(out ex, CONN_STRING, DB_TYPE, supplierNumber, withBanks, withContactPerson, withDiscounts);
        }
        
        public System.Data.DataSet GetPrintSourceItemSheet(out string ex, string CONN_STRING, string DB_TYPE, string itemNumber, bool withItemCriteria, bool withForeignText) {
            return base.Channel.GetPrintSourceItemSheet(out ex, CONN_STRING, DB_TYPE, itemNumber, withItemCriteria, withForeignText);
        }
        
        public string GetDefaultPrinterByCode(out System.Data.DataSet dsPrintSettings, out string ex, string CONN_STRING, string DB_TYPE, string USER, int typ, double orgUnit) {
            return base.Channel.GetDefaultPrinterByCode(out dsPrintSettings, out ex, CONN_STRING, DB_TYPE, USER, typ, orgUnit);
        }
        
        public string[] GetDocumentPrinterByCode(out string ex, string CONN_STRING, string DB_TYPE, string USER, int typ, double documentNo, string selectedPrinterName, int copies) {
            return base.Channel.GetDocumentPrinterByCode(out ex, CONN_STRING, DB_TYPE, USER, typ, documentNo, selectedPrinterName, copies);
        }
        
        public System.Data.DataSet GetPrintSourceStockTransfer(out string ex, string CONN_STRING, string DB_TYPE, double nStockTransferNo, string sCheckboxes) {
            return base.Channel.GetPrintSourceStockTransfer(out ex, CONN_STRING, DB_TYPE, nStockTransferNo, sCheckboxes);
        }
        
        public System.Data.DataSet GetPrintSourceQuickStockTransfer(out string ex, string CONN_STRING, string DB_TYPE, double nStockTransferNo, string sCheckboxes) {
            return base.Channel.GetPrintSourceQuickStockTransfer(out ex, CONN_STRING, DB_TYPE, nStockTransferNo, sCheckboxes);
        }
        
        public System.Data.DataSet GetPrintSourceGoodsReceivedNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, double nPositionInx) {
            return base.Channel.GetPrintSourceGoodsReceivedNote(out ex, CONN_STRING, DB_TYPE, USER, nPositionInx);
        }
        
        public System.Data.DataSet GetPrintSourceProductionReportGoodsReceivedNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, string whereInx) {
            return base.Channel.GetPrintSourceProductionReportGoodsReceivedNote(out ex, CONN_STRING, DB_TYPE, USER, whereInx);
        }
        
        public System.Data.DataSet GetPrintSourceTransferSheet(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsShipment) {
            return base.Channel.GetPrintSourceTransferSheet(out ex, CONN_STRING, DB_TYPE, dsShipment);
        }
        
        public System.Data.DataSet GetPrintSourceTransferSheet2(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsShipment) {
            return base.Channel.GetPrintSourceTransferSheet2(out ex, CONN_STRING, DB_TYPE, dsShipment);
        }
        
        public System.Data.DataSet GetPrintSourceShipmentPaper(out string ex, string CONN_STRING, string DB_TYPE, double shipmentNumber) {
            return base.Channel.GetPrintSourceShipmentPaper(out ex, CONN_STRING, DB_TYPE, shipmentNumber);
        }
        
        public System.Data.DataSet GetPrintSourceMaterialWithdrawalNote(out string ex, string CONN_STRING, string DB_TYPE, double assemblyOrderInx, double noOfBlankLines) {
            return base.Channel.GetPrintSourceMaterialWithdrawalNote(out ex, CONN_STRING, DB_TYPE, assemblyOrderInx, noOfBlankLines);
        }
        
        public System.Data.DataSet GetPrintSourceProductPostCalculation(out string ex, string CONN_STRING, string DB_TYPE, double assemblyOrderInx, int calculationType) {
            return base.Channel.GetPrintSourceProductPostCalculation(out ex, CONN_STRING, DB_TYPE, assemblyOrderInx, calculationType);
        }
        
        public System.Data.DataSet GetPrintSourceOpenItemAccounting(out string ex, string CONN_STRING, string DB_TYPE, string where, string orderBy) {
            return base.Channel.GetPrintSourceOpenItemAccounting(out ex, CONN_STRING, DB_TYPE, where, orderBy);
        }
        
        public System.Data.DataSet GetPrintSourceOpenItemAccountingPurchaseInvoice(out string ex, string CONN_STRING, string DB_TYPE, string where, string orderBy) {
            return base.Channel.GetPrintSourceOpenItemAccountingPurchaseInvoice(out ex, CONN_STRING, DB_TYPE, where, orderBy);
        }
        
        public System.Data.DataSet GetPrintSourceReceiptConfirmation(out string ex, string CONN_STRING, string DB_TYPE, int year, int month, double custNo, string[] monthNames) {
            return base.Channel.GetPrintSourceReceiptConfirmation(out ex, CONN_STRING, DB_TYPE, year, month, custNo, monthNames);
        }
        
        public System.Data.DataSet GetPrintSourceSetItem(out string ex, string CONN_STRING, string DB_TYPE, double tanInx, string itemNo, double custNo, string priceClass, string language, string[] printOptions, string[] typeDescription) {
            return base.Channel.GetPrintSourceSetItem(out ex, CONN_STRING, DB_TYPE, tanInx, itemNo, custNo, priceClass, language, printOptions, typeDescription);
        }
        
        public System.Data.DataSet GetPrintSourceCommission(out string ex, string CONN_STRING, string DB_TYPE, double commissionCalcNo, bool withOrderNumber, bool withCmAmountPercent) {
            return base.Channel.GetPrintSourceCommission(out ex, CONN_STRING, DB_TYPE, commissionCalcNo, withOrderNumber, withCmAmountPercent);
        }
        
        public bool CreateSCForwardingList(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet ds, string tour) {
            return base.Channel.CreateSCForwardingList(out ex, CONN_STRING, DB_TYPE, ds, tour);
        }
        
        public bool CreateSCDeliveryList(out string ex, string CONN_STRING, string DB_TYPE, double delNoteNo, double customerNo, string name1, string name2, string street, string pc, string location, System.Data.DataSet ds) {
            return base.Channel.CreateSCDeliveryList(out ex, CONN_STRING, DB_TYPE, delNoteNo, customerNo, name1, name2, street, pc, location, ds);
        }
        
        public bool CreateSCLoadingList(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet ds, string tour) {
            return base.Channel.CreateSCLoadingList(out ex, CONN_STRING, DB_TYPE, ds, tour);
        }
        
        public bool PrintItemStockFile(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsItemList, string printerName) {
            return base.Channel.PrintItemStockFile(out ex, CONN_STRING, DB_TYPE, dsItemList, printerName);
        }
        
        public bool PrintItemStockFileWithStock(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsItemList, double stockNumber, string printerName) {
            return base.Channel.PrintItemStockFileWithStock(out ex, CONN_STRING, DB_TYPE, dsItemList, stockNumber, printerName);
        }
        
        public bool CreatePdfWebOrder(out string ex, string CONN_STRING, string DB_TYPE, double docNr, string drucklayout) {
            return base.Channel.CreatePdfWebOrder(out ex, CONN_STRING, DB_TYPE, docNr, drucklayout);
        }
        
        public bool CreatePdfWebOrderGrossPrice(out string ex, string CONN_STRING, string DB_TYPE, double docNr, bool withDiscount) {
            return base.Channel.CreatePdfWebOrderGrossPrice(out ex, CONN_STRING, DB_TYPE, docNr, withDiscount);
        }
        
        public bool DeletePdfWebOrder(double docNr) {
            return base.Channel.DeletePdfWebOrder(docNr);
        }
        
        public bool CreatePdfWebInvoice(out string ex, string CONN_STRING, string DB_TYPE, double docNr, string layout) {
            return base.Channel.CreatePdfWebInvoice(out ex, CONN_STRING, DB_TYPE, docNr, layout);
        }
        
        public bool DeletePdfWebInvoice(string filename) {
            return base.Channel.DeletePdfWebInvoice(filename);
        }
        
        public bool PrintOffersOrder(out string ex, string fullConnectionInfo, double orderNumber, CyleDor.PrintService.PrintTypes printType, string printLayout, string printerName) {
            return base.Channel.PrintOffersOrder(out ex, fullConnectionInfo, orderNumber, printType, printLayout, printerName);
        }
        
        public bool PrintDeliveryNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName) {
            return base.Channel.PrintDeliveryNote(out ex, CONN_STRING, DB_TYPE, USER, docNr, printLayout, printerName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.PrintDeliveryNoteWithCopiesResponse CyleDor.PrintService.PrintServiceSoap.PrintDeliveryNoteWithCopies(CyleDor.PrintService.PrintDeliveryNoteWithCopiesRequest request) {
            return base.Channel.PrintDeliveryNoteWithCopies(request);
        }
        
        public bool PrintDeliveryNoteWithCopies(string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName, System.Nullable<int> copies, out string ex) {
            CyleDor.PrintService.PrintDeliveryNoteWithCopiesRequest inValue = new CyleDor.PrintService.PrintDeliveryNoteWithCopiesRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.USER = USER;
            inValue.docNr = docNr;
            inValue.printLayout = printLayout;
            inValue.printerName = printerName;
            inValue.copies = copies;
            CyleDor.PrintService.PrintDeliveryNoteWithCopiesResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).PrintDeliveryNoteWithCopies(inValue);
            ex = retVal.ex;
            return retVal.PrintDeliveryNoteWithCopiesResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.CreatePdfDeliveryNoteResponse CyleDor.PrintService.PrintServiceSoap.CreatePdfDeliveryNote(CyleDor.PrintService.CreatePdfDeliveryNoteRequest request) {
            return base.Channel.CreatePdfDeliveryNote(request);
        }
        
        public byte[] CreatePdfDeliveryNote(string fullConnectionInfo, long deliveryNoteNumber, string printLayout, out string ex) {
            CyleDor.PrintService.CreatePdfDeliveryNoteRequest inValue = new CyleDor.PrintService.CreatePdfDeliveryNoteRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.deliveryNoteNumber = deliveryNoteNumber;
            inValue.printLayout = printLayout;
            CyleDor.PrintService.CreatePdfDeliveryNoteResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).CreatePdfDeliveryNote(inValue);
            ex = retVal.ex;
            return retVal.CreatePdfDeliveryNoteResult;
        }
        
        public bool PrintInvoice(out string ex, string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName) {
            return base.Channel.PrintInvoice(out ex, CONN_STRING, DB_TYPE, USER, docNr, printLayout, printerName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.CreatePdfOffersOrdersResponse CyleDor.PrintService.PrintServiceSoap.CreatePdfOffersOrders(CyleDor.PrintService.CreatePdfOffersOrdersRequest request) {
            return base.Channel.CreatePdfOffersOrders(request);
        }
        
        public byte[] CreatePdfOffersOrders(string CONN_STRING, string DB_TYPE, string USER, double orderNumber, string printLayout, out string ex) {
            CyleDor.PrintService.CreatePdfOffersOrdersRequest inValue = new CyleDor.PrintService.CreatePdfOffersOrdersRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.USER = USER;
            inValue.orderNumber = orderNumber;
            inValue.printLayout = printLayout;
            CyleDor.PrintService.CreatePdfOffersOrdersResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).CreatePdfOffersOrders(inValue);
            ex = retVal.ex;
            return retVal.CreatePdfOffersOrdersResult;
        }
        
        public bool ExecuteAutomaticGeneratedDocuments(out string ex, string CONN_STRING, string DB_TYPE, string USER, string itemNumber) {
            return base.Channel.ExecuteAutomaticGeneratedDocuments(out ex, CONN_STRING, DB_TYPE, USER, itemNumber);
        }
        
        public bool CreatePdfInvoiceToFile(out string ex, string CONN_STRING, string DB_TYPE, string USER, double invoiceNumber, string printLayout, string pdfFileName) {
            return base.Channel.CreatePdfInvoiceToFile(out ex, CONN_STRING, DB_TYPE, USER, invoiceNumber, printLayout, pdfFileName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.CreatePdfInvoiceResponse CyleDor.PrintService.PrintServiceSoap.CreatePdfInvoice(CyleDor.PrintService.CreatePdfInvoiceRequest request) {
            return base.Channel.CreatePdfInvoice(request);
        }
        
        public byte[] CreatePdfInvoice(string CONN_STRING, string DB_TYPE, string USER, double invoiceNumber, string printLayout, out string ex) {
            CyleDor.PrintService.CreatePdfInvoiceRequest inValue = new CyleDor.PrintService.CreatePdfInvoiceRequest();
            inValue.CONN_STRING = CONN_STRING;
            inValue.DB_TYPE = DB_TYPE;
            inValue.USER = USER;
            inValue.invoiceNumber = invoiceNumber;
            inValue.printLayout = printLayout;
            CyleDor.PrintService.CreatePdfInvoiceResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).CreatePdfInvoice(inValue);
            ex = retVal.ex;
            return retVal.CreatePdfInvoiceResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.CreatePdfInvoiceNResponse CyleDor.PrintService.PrintServiceSoap.CreatePdfInvoiceN(CyleDor.PrintService.CreatePdfInvoiceNRequest request) {
            return base.Channel.CreatePdfInvoiceN(request);
        }
        
        public byte[] CreatePdfInvoiceN(string fullConnectionInfo, long invoiceNumber, string printLayout, out string ex) {
            CyleDor.PrintService.CreatePdfInvoiceNRequest inValue = new CyleDor.PrintService.CreatePdfInvoiceNRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.invoiceNumber = invoiceNumber;
            inValue.printLayout = printLayout;
            CyleDor.PrintService.CreatePdfInvoiceNResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).CreatePdfInvoiceN(inValue);
            ex = retVal.ex;
            return retVal.CreatePdfInvoiceNResult;
        }
        
        public bool PrintItemLabel(out string ex, string CONN_STRING, string DB_TYPE, string USER, string itemNr, string serialNo, string lotNo, double quantity, string printLayout, string printerName) {
            return base.Channel.PrintItemLabel(out ex, CONN_STRING, DB_TYPE, USER, itemNr, serialNo, lotNo, quantity, printLayout, printerName);
        }
        
        public bool PrintItemLabelFromStockLoc(out string ex, string CONN_STRING, string DB_TYPE, string USER, string itemNr, double stockNumber, string stockLocationName, string serialNo, string lotNo, double quantity, string printLayout, string printerName) {
            return base.Channel.PrintItemLabelFromStockLoc(out ex, CONN_STRING, DB_TYPE, USER, itemNr, stockNumber, stockLocationName, serialNo, lotNo, quantity, printLayout, printerName);
        }
        
        public bool PrintStockLocationLabel(out string ex, string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName) {
            return base.Channel.PrintStockLocationLabel(out ex, fullConnectionInfo, stockNumber, stockLocationNumber, stockLocationName, printLayout, printerName);
        }
        
        public bool PrintItemListWithStockInfo(out string ex, string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName) {
            return base.Channel.PrintItemListWithStockInfo(out ex, fullConnectionInfo, stockNumber, stockLocationNumber, stockLocationName, printLayout, printerName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CyleDor.PrintService.PrintAssemblyOrderResponse CyleDor.PrintService.PrintServiceSoap.PrintAssemblyOrder(CyleDor.PrintService.PrintAssemblyOrderRequest request) {
            return base.Channel.PrintAssemblyOrder(request);
        }
        
        public bool PrintAssemblyOrder(string fullConnectionInfo, string assemblyOrderNumber, string printLayout, string printerName, System.Nullable<long> stockTransferNoteNumber, bool checkMultipleConsignment, out string ex) {
            CyleDor.PrintService.PrintAssemblyOrderRequest inValue = new CyleDor.PrintService.PrintAssemblyOrderRequest();
            inValue.fullConnectionInfo = fullConnectionInfo;
            inValue.assemblyOrderNumber = assemblyOrderNumber;
            inValue.printLayout = printLayout;
            inValue.printerName = printerName;
            inValue.stockTransferNoteNumber = stockTransferNoteNumber;
            inValue.checkMultipleConsignment = checkMultipleConsignment;
            CyleDor.PrintService.PrintAssemblyOrderResponse retVal = ((CyleDor.PrintService.PrintServiceSoap)(this)).PrintAssemblyOrder(inValue);
            ex = retVal.ex;
            return retVal.PrintAssemblyOrderResult;
        }
        
        public bool PrintAssemblyOrderMissingParts(out string ex, string fullConnectionInfo, string assemblyOrderNumber, string printLayout, string printerName, bool printOnlyIfMissingPartsAvailable) {
            return base.Channel.PrintAssemblyOrderMissingParts(out ex, fullConnectionInfo, assemblyOrderNumber, printLayout, printerName, printOnlyIfMissingPartsAvailable);
        }
        
        public CyleDor.PrintService.PollingData PollingService(string SESSION_ID, string functionName) {
            return base.Channel.PollingService(SESSION_ID, functionName);
        }
        
        public void CancelAsync(string SESSION_ID, string functionName) {
            base.Channel.CancelAsync(SESSION_ID, functionName);
        }
        
        public bool ForceReloadSystemSettings(out string ex, string CONN_STRING, string DB_TYPE) {
            return base.Channel.ForceReloadSystemSettings(out ex, CONN_STRING, DB_TYPE);
        }
    }
}
