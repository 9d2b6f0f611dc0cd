/*
 * Declares the WCF contract for the point-of-sale service and the enums its messages and callers
 * share. Every operation on IPOS takes a single request object and returns a single response
 * object, so each call's inputs and results live in their own message types rather than in
 * parameter lists. The enums fix every member to an explicit integer, and some leave gaps in their
 * numbering, so new members need unused numbers rather than shifting existing ones. The contract
 * itself sets no order between operations such as Login and Logoff or
 * InsertCashTerminalTransaction and FinishCashTerminalTransaction; at this level each call stands
 * alone.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    /// <summary>
    /// Marks IPOS as a WCF service contract, and ServiceUrl gives its relative .svc path. Because
    /// IPOS extends IBaseService, anything declared there is part of this contract too, so an
    /// implementing service or a client proxy has to cover both interfaces.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/POS.svc")]
    public interface IPOS : IBaseService
    {
        /// <summary>
        /// No OperationContract in this interface sets a Name, so each operation's wire name is its
        /// method name. Renaming a method therefore breaks clients built against the old name, even
        /// when the request and response types stay the same.
        /// </summary>
        [OperationContract]
        LoginResponse Login(LoginRequest request);

        [OperationContract]
        LogoffResponse Logoff(LogoffRequest request);

        [OperationContract]
        LoadSettingsResponse LoadSettings(LoadSettingsRequest request);

        /// <summary>
        /// The operation name and both message type names share the same long prefix, so all three
        /// must be renamed together to keep the naming pattern the rest of the interface follows.
        /// </summary>
        [OperationContract]
        InsertUnscannedPositionsIntoDeliveryCheckResponse InsertUnscannedPositionsIntoDeliveryCheck(InsertUnscannedPositionsIntoDeliveryCheckRequest request);

        [OperationContract]
        GetJournalItemsResponse GetJournalItems(GetJournalItemsRequest request);

        [OperationContract]
        GetJournalSummaryResponse GetJournalSummary(GetJournalSummaryRequest request);

        [OperationContract]
        ChangePaymentResponse ChangePayment(ChangePaymentRequest request);

        [OperationContract]
        GetFinalDiscountResponse GetFinalDiscount(GetFinalDiscountRequest request);

        [OperationContract]
        InsertReceiptResponse InsertReceipt(InsertReceiptRequest request);

        [OperationContract]
        CancelReceiptResponse CancelReceipt(CancelReceiptRequest request);

        [OperationContract]
        UpdateCashSaleInvoiceNumberResponse UpdateCashSaleInvoiceNumber(UpdateCashSaleInvoiceNumberRequest request);

        [OperationContract]
        FinishJournalResponse FinishJournal(FinishJournalRequest request);

        [OperationContract]
        InsertRegisterStartReceiptResponse InsertRegisterStartReceipt(InsertRegisterStartReceiptRequest request);

        [OperationContract]
        InsertRegisterEndReceiptResponse InsertRegisterEndReceipt(InsertRegisterEndReceiptRequest request);

        [OperationContract]
        InsertMonthEndClosingResponse InsertMonthEndClosing(InsertMonthEndClosingRequest request);

        [OperationContract]
        InsertZeroReceiptResponse InsertZeroReceipt(InsertZeroReceiptRequest request);

        [OperationContract]
        InsertSkimOffResponse InsertSkimOff(InsertSkimOffRequest request);

        [OperationContract]
        InsertChangeResponse InsertChange(InsertChangeRequest request);

        [OperationContract]
        InsertSecurityUnitFailedSummaryReceiptResponse InsertSecurityUnitFailedSummaryReceipt(InsertSecurityUnitFailedSummaryReceiptRequest request);

        [OperationContract]
        GetCoinListResponse GetCoinList(GetCoinListRequest request);

        [OperationContract]
        InsertCashTerminalTransactionResponse InsertCashTerminalTransaction(InsertCashTerminalTransactionRequest request);

        [OperationContract]
        FinishCashTerminalTransactionResponse FinishCashTerminalTransaction(FinishCashTerminalTransactionRequest request);

        [OperationContract]
        GetCashTerminalReceiptNumberResponse GetCashTerminalReceiptNumber(GetCashTerminalReceiptNumberRequest request);

        [OperationContract]
        GetCashPointSettingsResponse GetCashPointSettings(GetCashPointSettingsRequest request);

        [OperationContract]
        GetSignatureUnitsResponse GetSignatureUnits(GetSignatureUnitsRequest request);

        [OperationContract]
        DeleteSignatureUnitsResponse DeleteSignatureUnits(DeleteSignatureUnitsRequest request);

        [OperationContract]
        SaveSignatureUnitsResponse SaveSignatureUnits(SaveSignatureUnitsRequest request);

        [OperationContract]
        SaveCashPointRksvSettingsResponse SaveCashPointRksvSettings(SaveCashPointRksvSettingsRequest request);

        [OperationContract]
        GenerateNewCashRegisterKeyResponse GenerateNewCashRegisterKey(GenerateNewCashRegisterKeyRequest request);

        [OperationContract]
        GetSignatureUnitKeyDevicesResponse GetSignatureUnitKeyDevices(GetSignatureUnitKeyDevicesRequest request);

        /// <summary>
        /// Takes GetSignatureCertificateReqest, spelled as shown. A search for
        /// GetSignatureCertificateRequest will not find this message type, although the response
        /// and the method use the GetSignatureCertificate prefix.
        /// </summary>
        [OperationContract]
        GetSignatureCertificateResponse GetSignatureCertificate(GetSignatureCertificateReqest request);

        [OperationContract]
        CheckCashPointDataResponse CheckCashPointData(CheckCashPointDataRequest request);

        /// <summary>
        /// Register, SetFailure, Enable and Disable come as parallel sets for security units here
        /// and for cash points below. Each operation has its own request type, and the contract
        /// does not link a unit's state to a cash point's.
        /// </summary>
        [OperationContract]
        RegisterSignatureUnitOnlineResponse RegisterSignatureUnitOnline(RegisterSignatureUnitOnlineRequest request);

        [OperationContract]
        SetSecurityUnitFailureOnlineResponse SetSecurityUnitFailureOnline(SetSecurityUnitFailureOnlineRequest request);

        [OperationContract]
        EnableSecurityUnitOnlineResponse EnableSecurityUnitOnline(EnableSecurityUnitOnlineRequest request);

        [OperationContract]
        DisableSecurityUnitOnlineResponse DisableSecurityUnitOnline(DisableSecurityUnitOnlineRequest request);

        [OperationContract]
        RegisterCashPointOnlineResponse RegisterCashPointOnline(RegisterCashPointOnlineRequest request);

        [OperationContract]
        SetCashPointFailureOnlineResponse SetCashPointFailureOnline(SetCashPointFailureOnlineRequest request);

        [OperationContract]
        EnableCashPointOnlineResponse EnableCashPointOnline(EnableCashPointOnlineRequest request);

        [OperationContract]
        DisableCashPointOnlineResponse DisableCashPointOnline(DisableCashPointOnlineRequest request);

        [OperationContract]
        CheckReceiptOnlineResponse CheckReceiptOnline(CheckReceiptOnlineRequest request);

        [OperationContract]
        CreateSecureProtocolResponse CreateSecureProtocol(CreateSecureProtocolRequest request);

        [OperationContract]
        UpdateSecureProtocolTimestampResponse UpdateSecureProtocolTimestamp(UpdateSecureProtocolTimestampRequest request);

        [OperationContract]
        DeleteCashPointsResponse DeleteCashPoints(DeleteCashPointsRequest request);

        [OperationContract]
        GetCashTerminalsResponse GetCashTerminals(GetCashTerminalsRequest request);

        [OperationContract]
        DeleteCashTerminalsResponse DeleteCashTerminals(DeleteCashTerminalsRequest request);

        [OperationContract]
        SaveCashTerminalsResponse SaveCashTerminals(SaveCashTerminalsRequest request);

        [OperationContract]
        GetCashTerminalClientsResponse GetCashTerminalClients(GetCashTerminalClientsRequest request);

        [OperationContract]
        DeleteCashTerminalClientsResponse DeleteCashTerminalClients(DeleteCashTerminalClientsRequest request);

        [OperationContract]
        SaveCashTerminalClientsResponse SaveCashTerminalClients(SaveCashTerminalClientsRequest request);

        /// <summary>
        /// Inserting a reprint item and fetching a reprint receipt are separate operations with
        /// separate messages, and the contract does not tie one call to the other.
        /// </summary>
        [OperationContract]
        InsertReprintReceiptItemResponse InsertReprintReceiptItem(InsertReprintReceiptItemRequest request);

        [OperationContract]
        GetReprintReceiptResponse GetReprintReceipt(GetReprintReceiptRequest request);
    }

    /// <summary>
    /// POS is 0, so an unset LoginMode field or default(LoginMode) means POS rather than either of
    /// the other modes.
    /// </summary>
    public enum LoginMode
    {
        POS = 0,
        POSKeepEFTRunning = 1,
        DayEndClosing = 2,
    }

    /// <summary>
    /// NoTerminal is 0, so an unset field means no payment terminal. The other members select
    /// specific terminal integrations by their fixed values 1 to 5, so those numbers must not be
    /// reused.
    /// </summary>
    public enum PaymentTerminalType
    {
        NoTerminal = 0,
        FirstDataXml = 1,
        ReacardZvt = 2,
        CashDroFileExchange = 3,
        SixMPD = 4,
        TreibaufPepper = 5
    }

    /// <summary>
    /// Each member other than None carries two designer strings: a display label and a group
    /// string. In one of the group strings the text ends in an asterisk. None carries a DllNumber
    /// attribute instead. An unset field is None (0).
    /// </summary>
    public enum SignatureUnitType
    {
        [DllNumber(5976)]
        None = 0,

        [SignatureUnitTypePropertyDesigner("A-Trust - RK Chip", "RksvAustria")]
        SmartCardReader = 1,
        
        [SignatureUnitTypePropertyDesigner("A-Trust - RK Online", "RksvAustria")]
        ATrustWebService = 2,
        
        [SignatureUnitTypePropertyDesigner("PrimeSign – RemoteSigning", "RksvAustria")]
        PrimeSignWebService = 3,

        [SignatureUnitTypePropertyDesigner("Efsta-Connector", "Efsta*")]
        EfstaConnect = 4
    }

    /// <summary>
    /// No member is 0, so default(JournalItemType) is a value with no name. Casting any int, such
    /// as 5, also succeeds and yields an unnamed value. The numbering jumps from 3 to 10, 22 to 31,
    /// 32 to 189 and 189 to 199, so existing numbers must stay where they are and new members need
    /// free numbers.
    /// </summary>
    public enum JournalItemType
    {
        SalesSlip = 1,
        TemporaryItem = 2,
        RedeemedVoucherCard = 3,
        Output = 10,
        Input = 11,
        SkimOff = 12,
        PaymentForInvoice = 13,
        ChargingForCreditNote = 14,
        VatRefund = 15,
        CashUse = 16,
        DownPayment = 17,
        PartPaymentForInvoice = 18,
        OutputForPurchaseInvoice = 19,
        Change = 20,
        DayEndClosing = 21,
        CancelOutputForPurchaseInvoice = 22,
        CashFinalAmount = 31,
        CashStartAmount = 32,
        MonthEndClosing = 189,
        EndReceipt = 199
    }

    /// <summary>
    /// An unset field means No. Skip (2) is a third state, so code that tests only for Yes or No
    /// treats Skip as neither.
    /// </summary>
    public enum SignatureUnitRegisteredEnum
    {
        No = 0,
        Yes = 1,
        Skip = 2
    }
}
