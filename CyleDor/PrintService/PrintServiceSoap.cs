namespace CyleDor.PrintService {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.garletix-lc.com/", ConfigurationName="PrintService.PrintServiceSoap")]
    public interface PrintServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintPOSReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PrintPOSReceiptResponse PrintPOSReceipt(PrintPOSReceiptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintInvoiceAsPOSReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PrintInvoiceAsPOSReceiptResponse PrintInvoiceAsPOSReceipt(PrintInvoiceAsPOSReceiptRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetServerPrinters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetServerPrinters();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetMailAttachments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetMailAttachments(out string ex, string CONN_STRING, string DB_TYPE, double docNo, GetEmailAttachmentsTypeEnum docType, double organisationUnit, bool withDocumentExplorerFiles);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceTextModule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceTextModule(out string ex, string CONN_STRING, string DB_TYPE, double[] textModuleNumbers);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/SaveOptionalTray", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SaveOptionalTray(out string ex, string CONN_STRING, string DB_TYPE, string USER, string printerName, int trayIndex, string trayName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetOptionalTray", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool GetOptionalTray(out int trayIndex, out string trayName, out string ex, string CONN_STRING, string DB_TYPE, string USER, string printerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetDocumentTitles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetDocumentTitles(out string ex, string CONN_STRING, string DB_TYPE, string sprache);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetFullDocumentTitles", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetFullDocumentTitles(out string ex, string CONN_STRING, string DB_TYPE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSource", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceData GetPrintSource(out string ex, string CONN_STRING, string DB_TYPE, string USER, double sessionId, GetPrintSourceFilter filter);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintOptions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintOptionsData GetPrintOptions(out string ex, string CONN_STRING, string DB_TYPE, string USER, GetPrintOptionsFilter filter);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/SavePrintProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool SavePrintProfile(out string ex, string CONN_STRING, string DB_TYPE, string USER, SavePrintProfileFilter filter);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/DeletePrintProfile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeletePrintProfile(out string ex, string CONN_STRING, string DB_TYPE, string USER, double inx);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreateIndividualReportPdf", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateIndividualReportPdfResponse CreateIndividualReportPdf(CreateIndividualReportPdfRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWorkingTimes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceWorkingTimesResponse GetPrintSourceWorkingTimes(GetPrintSourceWorkingTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceExpenseReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceExpenseReportResponse GetPrintSourceExpenseReport(GetPrintSourceExpenseReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceAllocationList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceAllocationListResponse GetPrintSourceAllocationList(GetPrintSourceAllocationListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetServerPrinterInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ServerPrinterInfo GetServerPrinterInfo(out string ex, string fullConnectionInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceInvoiceDailyReport", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceInvoiceDailyReportResponse GetPrintSourceInvoiceDailyReport(GetPrintSourceInvoiceDailyReportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceDeliveryProposalItemList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceDeliveryProposalItemListResponse GetPrintSourceDeliveryProposalItemList(GetPrintSourceDeliveryProposalItemListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreateReportPDFFromDataSet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateReportPDFFromDataSetResponse CreateReportPDFFromDataSet(CreateReportPDFFromDataSetRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetOrderPackagingLabels", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PackagingLablesInfo GetOrderPackagingLabels(out string ex, string fullConnectionInfo, PackagingLablesDocumentEnum documentType, double documentNo, string wherePos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePackagingLables", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourcePackagingLablesResponse GetPrintSourcePackagingLables(GetPrintSourcePackagingLablesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceAssemblyOrderFromOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceAssemblyOrderFromOrderResponse GetPrintSourceAssemblyOrderFromOrder(GetPrintSourceAssemblyOrderFromOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/Ping", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetLogo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogoResponse GetLogo(GetLogoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetLogoOE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogoOEResponse GetLogoOE(GetLogoOERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetFooterLogoOE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetFooterLogoOEResponse GetFooterLogoOE(GetFooterLogoOERequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetSignatureLogoOE", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetSignatureLogoOEResponse GetSignatureLogoOE(GetSignatureLogoOERequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetLogoCompression", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogoCompressionResponse GetLogoCompression(GetLogoCompressionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetLogoOECompression", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetLogoOECompressionResponse GetLogoOECompression(GetLogoOECompressionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/SaveLogo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        SaveLogoResponse SaveLogo(SaveLogoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetUserSign", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetUserSignResponse GetUserSign(GetUserSignRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetAdresse", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetAdresse(out System.Data.DataSet dsAdress, string CONN_STRING, string DB_TYPE, string adr, string aus);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceOffersOrdersCompression", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceOffersOrdersCompressionResponse GetPrintSourceOffersOrdersCompression(GetPrintSourceOffersOrdersCompressionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceOffersOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceOffersOrders(out bool reloadPictures, out string ex, string CONN_STRING, string DB_TYPE, string USER, double orderNo, PrintTypes printType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceDispositionOverview", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceDispositionOverview(out string ex, string CONN_STRING, string DB_TYPE, string whereProfile, string whereOrders);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceInvoice(out string ex, string CONN_STRING, string DB_TYPE, double nInvoiceNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceDeliveryNotes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceDeliveryNotes(out string ex, string CONN_STRING, string DB_TYPE, double nDeliveryNoteNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceDeliveryNoteCompressed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceDeliveryNoteCompressedResponse GetPrintSourceDeliveryNoteCompressed(GetPrintSourceDeliveryNoteCompressedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePurchaseDeliveryNotes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePurchaseDeliveryNotes(out string ex, string CONN_STRING, string DB_TYPE, string USER, double nPurchaseDeliveryNoteNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWeightNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceWeightNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, double docInx, WeighingDocumentTypes docType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePurchaseOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePurchaseOrders(out string ex, string CONN_STRING, string DB_TYPE, string USER, double nPurchaseOrderNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePurchaseInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePurchaseInvoice(out string ex, string CONN_STRING, string DB_TYPE, string sDB_User, double nPurchaseInvoiceNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceBasket", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceBasket(out string ex, string CONN_STRING, string DB_TYPE, double taninx, bool mitListenpreisAusAST, bool mitLagerLagerort);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePOSJournal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePOSJournal(out string ex, string CONN_STRING, string DB_TYPE, double cashNo, double journalNo, bool mitKundendaten);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePOSCashJournal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePOSCashJournal(out string ex, string CONN_STRING, string DB_TYPE, double kassanummer, double vonJournal, double bisJournal, System.DateTime vonDatum, System.DateTime bisDatum, bool mitKontonummern);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePOSReceiptCompression", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourcePOSReceiptCompressionResponse GetPrintSourcePOSReceiptCompression(GetPrintSourcePOSReceiptCompressionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePOSReceipt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePOSReceipt(out string ex, string CONN_STRING, string DB_TYPE, double nReceiptNo, double nPosNo);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourcePOSTransferSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourcePOSTransferSheet(out string ex, string CONN_STRING, string DB_TYPE, double receiptNo, double posNo, bool withStockAndStockLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceShippingLables", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceShippingLables(out string ex, string CONN_STRING, string DB_TYPE, string USER, double deliveryNoteNo, int labelCount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceOpenDeliveryNotes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceOpenDeliveryNotes(out string ex, string CONN_STRING, string DB_TYPE, string USER, int type, System.DateTime dtFrom, System.DateTime dtTo, double oe, string categories, bool withPurchaseOrderNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceDunningLetter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceDunningLetter(out string ex, string CONN_STRING, string DB_TYPE, double custNo, string invoiceNumbers, string[] printOptions, string orgUnit);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceInquiry", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceInquiry(out string ex, string CONN_STRING, string DB_TYPE, double inquriyNumber, string[] printOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceConsignmentList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceConsignmentList(out string ex, string CONN_STRING, string DB_TYPE, double orderNumber, string[] printOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceAssemblyOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceAssemblyOrder(out string ex, string CONN_STRING, string DB_TYPE, string nAONumber, string[] printOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProductionSchedule", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProductionSchedule(out string ex, string CONN_STRING, string DB_TYPE, System.DateTime fromDate, System.DateTime toDate, double[] costCenters, double[] orderNumbers);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceBahnexpress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceBahnexpress(out string ex, string CONN_STRING, string DB_TYPE, double deliveryNoteNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWithdrawalListe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceWithdrawalListe(out string ex, string CONN_STRING, string DB_TYPE, double deliveryProposal);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWithdrawalListe2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceWithdrawalListe2(out string ex, string CONN_STRING, string DB_TYPE, double deliveryProposal, bool withZeroPositions);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWithdrawalListe2b", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceWithdrawalListe2b(out string ex, string CONN_STRING, string DB_TYPE, string USER, double sessionId, double deliveryProposalNo, bool withZeroPositions, bool withDescriptionsFromMasterData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWithdrawalListe2c", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceWithdrawalListe2c(out string ex, string fullConnectionInfo, double deliveryProposalNo, bool withZeroPositions, bool withDescriptionsFromMasterData, bool withPlannedQuantity, bool withDefaultStockLocation);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceWithdrawalListe5", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceWithdrawalListe5(out string ex, string CONN_STRING, string DB_TYPE, double deliveryProposal, bool withZeroPositions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceCustomerSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceCustomerSheet(out string ex, string CONN_STRING, string DB_TYPE, double customerNumber, bool[] printOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceConditionsSupplierMasterFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceConditionsSupplierMasterFile(out string ex, string CONN_STRING, string DB_TYPE, double supplierNumber, double[] kondInx);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceConditionsCustomerMasterFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetPrintSourceConditionsCustomerMasterFileResponse GetPrintSourceConditionsCustomerMasterFile(GetPrintSourceConditionsCustomerMasterFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceConditionsMasterFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceConditionsMasterFile(out string ex, string CONN_STRING, string DB_TYPE, double customerNumber, bool withMultiLevelConditions, bool withPromotions, bool withCatalogDiscounts);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProjectSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProjectSheet(out string ex, string CONN_STRING, string DB_TYPE, double projectNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceRealCostCalc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceRealCostCalc(out string ex, string fullConnectionInfo, double nPurchaseInvoiceNo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceBillOfMaterialOverview", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceBillOfMaterialOverview(out string ex, string CONN_STRING, string DB_TYPE, string startAONumber, bool withoutSubAssemblies);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceBillOfMaterialMaster", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceBillOfMaterialMaster(out string ex, string CONN_STRING, string DB_TYPE, string itemNumber, string language);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceInventoryCountList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceInventoryCountList(out string ex, string CONN_STRING, string DB_TYPE, double nCountNo, bool[] printOptions);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceInventoryDifferenceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceInventoryDifferenceList(out string ex, string CONN_STRING, string DB_TYPE, bool fromInventory, System.DateTime inventoryDate, bool allStocks, double stockNo, bool allCountLists, double listNo, bool onlyCountedItems, bool withDescription2, bool withDescription3);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsItems", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsItems(out string ex, string CONN_STRING, string DB_TYPE, ItemStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsCustomers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsCustomers(out string ex, string CONN_STRING, string DB_TYPE, CustomerStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsSalesRep", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsSalesRep(out string ex, string CONN_STRING, string DB_TYPE, SalesRepStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsSupplier", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsSupplier(out string ex, string CONN_STRING, string DB_TYPE, SupplierStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsBonus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsBonus(out string ex, string CONN_STRING, string DB_TYPE, BonusStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsOffers_Orders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsOffers_Orders(out string ex, string CONN_STRING, string DB_TYPE, Offers_OrdersStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStatisticsOrdertype", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStatisticsOrdertype(out string ex, string CONN_STRING, string DB_TYPE, OrderTypeStatisticsParameter parameter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProjectList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProjectList(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsProjectNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProcess", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProcess(out string ex, string CONN_STRING, string DB_TYPE, double custNo, string sWhere, string sWhereDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProjectStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProjectStatus(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsProjectNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceAgentSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceAgentSheet(out string ex, string CONN_STRING, string DB_TYPE, double agentNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceBRA01PrintCalc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceBRA01PrintCalc(out string ex, string CONN_STRING, string DB_TYPE, double nCalcInx);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceBankSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceBankSheet(out string ex, string CONN_STRING, string DB_TYPE, string bankNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceFrameOrderOverviewSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceFrameOrderOverviewSheet(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsPosINX);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceEmployeeSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceEmployeeSheet(out string ex, string CONN_STRING, string DB_TYPE, double employeeNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceSupplierSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceSupplierSheet(out string ex, string CONN_STRING, string DB_TYPE, double supplierNumber, bool withBanks, bool withContactPerson, bool withDiscounts);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceItemSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceItemSheet(out string ex, string CONN_STRING, string DB_TYPE, string itemNumber, bool withItemCriteria, bool withForeignText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetDefaultPrinterByCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDefaultPrinterByCode(out System.Data.DataSet dsPrintSettings, out string ex, string CONN_STRING, string DB_TYPE, string USER, int typ, double orgUnit);

  
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetDocumentPrinterByCode", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetDocumentPrinterByCode(out string ex, string CONN_STRING, string DB_TYPE, string USER, int typ, double documentNo, string selectedPrinterName, int copies);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceStockTransfer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceStockTransfer(out string ex, string CONN_STRING, string DB_TYPE, double nStockTransferNo, string sCheckboxes);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceQuickStockTransfer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceQuickStockTransfer(out string ex, string CONN_STRING, string DB_TYPE, double nStockTransferNo, string sCheckboxes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceGoodsReceivedNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceGoodsReceivedNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, double nPositionInx);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProductionReportGoodsReceivedNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProductionReportGoodsReceivedNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, string whereInx);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceTransferSheet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceTransferSheet(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsShipment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceTransferSheet2", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceTransferSheet2(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsShipment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceShipmentPaper", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceShipmentPaper(out string ex, string CONN_STRING, string DB_TYPE, double shipmentNumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceMaterialWithdrawalNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceMaterialWithdrawalNote(out string ex, string CONN_STRING, string DB_TYPE, double assemblyOrderInx, double noOfBlankLines);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceProductPostCalculation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceProductPostCalculation(out string ex, string CONN_STRING, string DB_TYPE, double assemblyOrderInx, int calculationType);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceOpenItemAccounting", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceOpenItemAccounting(out string ex, string CONN_STRING, string DB_TYPE, string where, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceOpenItemAccountingPurchaseInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceOpenItemAccountingPurchaseInvoice(out string ex, string CONN_STRING, string DB_TYPE, string where, string orderBy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceReceiptConfirmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceReceiptConfirmation(out string ex, string CONN_STRING, string DB_TYPE, int year, int month, double custNo, string[] monthNames);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceSetItem", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceSetItem(out string ex, string CONN_STRING, string DB_TYPE, double tanInx, string itemNo, double custNo, string priceClass, string language, string[] printOptions, string[] typeDescription);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/GetPrintSourceCommission", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetPrintSourceCommission(out string ex, string CONN_STRING, string DB_TYPE, double commissionCalcNo, bool withOrderNumber, bool withCmAmountPercent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreateSCForwardingList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreateSCForwardingList(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet ds, string tour);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreateSCDeliveryList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreateSCDeliveryList(out string ex, string CONN_STRING, string DB_TYPE, double delNoteNo, double customerNo, string name1, string name2, string street, string pc, string location, System.Data.DataSet ds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreateSCLoadingList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreateSCLoadingList(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet ds, string tour);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintItemStockFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintItemStockFile(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsItemList, string printerName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintItemStockFileWithStock", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintItemStockFileWithStock(out string ex, string CONN_STRING, string DB_TYPE, System.Data.DataSet dsItemList, double stockNumber, string printerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfWebOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreatePdfWebOrder(out string ex, string CONN_STRING, string DB_TYPE, double docNr, string drucklayout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfWebOrderGrossPrice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreatePdfWebOrderGrossPrice(out string ex, string CONN_STRING, string DB_TYPE, double docNr, bool withDiscount);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/DeletePdfWebOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeletePdfWebOrder(double docNr);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfWebInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreatePdfWebInvoice(out string ex, string CONN_STRING, string DB_TYPE, double docNr, string layout);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/DeletePdfWebInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeletePdfWebInvoice(string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintOffersOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintOffersOrder(out string ex, string fullConnectionInfo, double orderNumber, PrintTypes printType, string printLayout, string printerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintDeliveryNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintDeliveryNote(out string ex, string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintDeliveryNoteWithCopies", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PrintDeliveryNoteWithCopiesResponse PrintDeliveryNoteWithCopies(PrintDeliveryNoteWithCopiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfDeliveryNote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePdfDeliveryNoteResponse CreatePdfDeliveryNote(CreatePdfDeliveryNoteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintInvoice(out string ex, string CONN_STRING, string DB_TYPE, string USER, double docNr, string printLayout, string printerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfOffersOrders", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePdfOffersOrdersResponse CreatePdfOffersOrders(CreatePdfOffersOrdersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/ExecuteAutomaticGeneratedDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ExecuteAutomaticGeneratedDocuments(out string ex, string CONN_STRING, string DB_TYPE, string USER, string itemNumber);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfInvoiceToFile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool CreatePdfInvoiceToFile(out string ex, string CONN_STRING, string DB_TYPE, string USER, double invoiceNumber, string printLayout, string pdfFileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfInvoice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePdfInvoiceResponse CreatePdfInvoice(CreatePdfInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CreatePdfInvoiceN", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreatePdfInvoiceNResponse CreatePdfInvoiceN(CreatePdfInvoiceNRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintItemLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintItemLabel(out string ex, string CONN_STRING, string DB_TYPE, string USER, string itemNr, string serialNo, string lotNo, double quantity, string printLayout, string printerName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintItemLabelFromStockLoc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintItemLabelFromStockLoc(out string ex, string CONN_STRING, string DB_TYPE, string USER, string itemNr, double stockNumber, string stockLocationName, string serialNo, string lotNo, double quantity, string printLayout, string printerName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintStockLocationLabel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintStockLocationLabel(out string ex, string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintItemListWithStockInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintItemListWithStockInfo(out string ex, string fullConnectionInfo, double stockNumber, double stockLocationNumber, string stockLocationName, string printLayout, string printerName);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintAssemblyOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PrintAssemblyOrderResponse PrintAssemblyOrder(PrintAssemblyOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PrintAssemblyOrderMissingParts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool PrintAssemblyOrderMissingParts(out string ex, string fullConnectionInfo, string assemblyOrderNumber, string printLayout, string printerName, bool printOnlyIfMissingPartsAvailable);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/PollingService", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PollingData PollingService(string SESSION_ID, string functionName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/CancelAsync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelAsync(string SESSION_ID, string functionName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.garletix-lc.com/ForceReloadSystemSettings", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool ForceReloadSystemSettings(out string ex, string CONN_STRING, string DB_TYPE);
    }
}
