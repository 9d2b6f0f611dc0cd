/*
 * Holds the shared data shapes for point-of-sale cash points: a large settings class for one cash
 * point, and request and response messages for changing a receipt's payment, checking cash point
 * data, checking a receipt online and creating a secure protocol over a time range. The message
 * classes derive from ServiceRequest or ServiceResponse and mark each of their own fields with
 * [DataMember]. CashPoint, ChangePaymentSplitAmounts and CoinNameValue carry no attributes and
 * hold no logic. Every member in the file is an auto-property, so it starts at its type default:
 * null for nullable and reference types, false for bool, zero for int and decimal, and the zero
 * value for an enum.
 */
using System;
using WELROFEN.Globals.IO.CashDraws;
using WELROFEN.Globals.IO.CashTerminals;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    /// <summary>
    /// A flat settings record for one cash point with no constructor or validation, so every
    /// setting keeps its type default until a caller assigns it. It has no [DataContract], so if
    /// DataContractSerializer handles it, all public read/write properties are included.
    /// </summary>
    public class CashPoint
    {
        #region synchro properties

        /// <summary>
        /// Nullable, so an unassigned cash point reads as null rather than 0; the request classes
        /// below identify a cash point by a value of the same long? type.
        /// </summary>
        public long? CashPointNumber { get; set; }
        public string CashPointName { get; set; }
        public string Password { get; set; }
        public bool UseCombinedPassword { get; set; }
        public long? JournalNumber { get; set; }
        public long? ReceiptNumber { get; set; }
        public string CancelReceiptPassword { get; set; }
        /// <summary>
        /// Nullable decimals, so an amount that was never configured stays null instead of reading
        /// as 0.00.
        /// </summary>
        public decimal? StartAmount { get; set; }
        public decimal? DefaultBalance { get; set; }
        /// <summary>
        /// Printer name and layout come in pairs for the A4 receipt, the sales slip and the
        /// transfer note; only the transfer note also has a driver, a copy printer and a port.
        /// </summary>
        public string PrinterNameA4Receipt { get; set; }
        public string PrintLayoutA4Receipt { get; set; }
        public string PrinterNameSalesSlip { get; set; }
        public string PrintLayoutSalesSlip { get; set; }
        public string PrinterNameTransferNote { get; set; }
        public string PrinterDriverTransferNote { get; set; }
        public string PrinterNameTransferNoteCopy { get; set; }
        public string PrintLayoutTransferNote { get; set; }
        public string PrintPortTransferNote { get; set; }
        /// <summary>
        /// Plain bools default to false, so each of these print options is off unless explicitly
        /// set.
        /// </summary>
        public bool UseDirectPrintForTransferNote { get; set; }
        public bool UseDirectPrintForA4Receipt { get; set; }
        public bool UsePrintingWithDriver { get; set; }
        public bool UseImmediatePrinting { get; set; }
        /// <summary>
        /// Counts of blank lines around printed output; they are int rather than nullable, so an
        /// unset count is 0, not absent.
        /// </summary>
        public int CountEmptyLinesBeforePrint { get; set; }
        public int CountEmptyLinesAfterPrint { get; set; }
        public int CountEmptyLinesBeforePositions { get; set; }
        public int CountEmptyLinesBetweenPositions { get; set; }
        public int CountEmptyLinesAfterPositions { get; set; }
        public bool UseInsertFormFeedAtStartAndEnd { get; set; }
        public bool WithPrintPartialCreditNote { get; set; }
        /// <summary>
        /// Description fields 1 to 3 each have their own flag, so they can be switched on
        /// independently.
        /// </summary>
        public bool WithPrintingDescription1 { get; set; }
        public bool WithPrintingDescription2 { get; set; }
        public bool WithPrintingDescription3 { get; set; }
        public bool WithPrintingCashier { get; set; }
        public bool WithPrintingReceiptOnSkimOff { get; set; }
        public bool WithPrintingSinglePrice { get; set; }
        public bool WithPrintingTotals { get; set; }
        public bool WithPrintingCustomerAddress { get; set; }
        public bool WithPrintingCustomerName { get; set; }
        public bool WithPrintingItemNumber { get; set; }
        public bool WithPrintingSerialNumber { get; set; }
        public bool WithPrintingListPriceAndPosDiscount { get; set; }
        public bool WithSearchCode { get; set; }
        /// <summary>
        /// Printer sequences are kept as strings; wide printing and bright printing each have a
        /// separate enable entry and disable entry.
        /// </summary>
        public string PrinterSequenceDisableWidePrinting { get; set; }
        public string PrinterSequenceEnableWidePrinting { get; set; }
        public string PrinterSequenceDisableBrightPrinting { get; set; }
        public string PrinterSequenceEnableBrightPrinting { get; set; }
        public string PrinterSequenceLogo { get; set; }
        public string PrinterSequenceOpenCashDrawer { get; set; }
        public string PrinterSequencePaperCut { get; set; }
        /// <summary>
        /// Each receipt caption is its own property rather than an entry in a lookup table, so
        /// adding a caption means adding a property here.
        /// </summary>
        public string TitleCancelReceipt { get; set; }
        public string TitlePositionMinus { get; set; }
        public string TitleItemPayment { get; set; }
        public string TitlePositionItemNumberDescription { get; set; }
        public string TitleOutPaymentAmount { get; set; }
        public string TitleDebitCardPayment { get; set; }
        public string TitleYouWereServedBy { get; set; }
        public string TitlePositionAmount { get; set; }
        public string TitleGivenAmount { get; set; }
        public string TitlePositionTotals { get; set; }
        public string TitleTotalAmount { get; set; }
        public string TitleVoucher { get; set; }
        public string TitleCashPointNumber { get; set; }
        public string TitleCashier { get; set; }
        public string TitleCreditCard { get; set; }
        public string TitleCustomer { get; set; }
        public string TitleCustomerNumber { get; set; }
        public string TitleListPrice { get; set; }
        public string TitlePositionQuantityUnit { get; set; }
        public string TitlePositionQuantity { get; set; }
        public string TitleInclVat { get; set; }
        public string TitleVATAbbreviation { get; set; }
        public string TitleNetPrice { get; set; }
        public string TitleNumber { get; set; }
        public string TitlePositionSinglePrice { get; set; }
        public string TitleDiscount { get; set; }
        public string TitleDiscountableAmount { get; set; }
        public string TitleReceiptNumber { get; set; }
        public string TitleReturnAmount { get; set; }
        public string TitleFinalDiscount { get; set; }
        public string TitleDeductionPercent { get; set; }
        public string TitleDeductableAmount { get; set; }
        public string TitleTotals { get; set; }
        public string TitleVariousOutPayments { get; set; }
        public string TitleVariousInPayments { get; set; }
        public string TitleSkimOff { get; set; }
        public string TitlePaymentForInvoice { get; set; }
        public string TitleChargingForCreditNote { get; set; }
        public string TitleExchange1 { get; set; }
        public string TitleExchange2 { get; set; }
        public string TitleExchange3 { get; set; }
        public string TitlePaymentAmount { get; set; }
        public string TitleCollocation { get; set; }
        public string TitleSubTotals { get; set; }
        public string TitleFirstRow { get; set; }
        /// <summary>
        /// This is the only bool among the Title properties, and it sits beside the TitleFirstRow
        /// string.
        /// </summary>
        public bool TitleFirstRowWide { get; set; }
        public string HeaderText { get; set; }
        public string FooterText { get; set; }
        public string AccountingSymbolDefaultItem { get; set; }
        public string AccountingSymbolOutPayment { get; set; }
        public string AccountingSymbolInPayment { get; set; }
        public string AccountNumber { get; set; }
        public decimal? AccountNumberVoucherPayment { get; set; }
        public string AccountNumberDebitCardPayment { get; set; }
        /// <summary>
        /// There are five credit-card account numbers, numbered 1 to 5 like the Card1Name to
        /// Card5Name and Card1FeePercent to Card5FeePercent slots further down.
        /// </summary>
        public string AccountNumberCreditCard1Payment { get; set; }
        public string AccountNumberCreditCard2Payment { get; set; }
        public string AccountNumberCreditCard3Payment { get; set; }
        public string AccountNumberCreditCard4Payment { get; set; }
        public string AccountNumberCreditCard5Payment { get; set; }
        public string AccountNumberCashDeficit { get; set; }
        public string AccountNumberCashSurplus { get; set; }
        public bool UseTransferToAccountingAutomatically { get; set; }
        public decimal? AccountNumberSkimOff { get; set; }
        public bool UseGoodsHandingOutMode { get; set; }
        public string ItemNumberPayoutFee { get; set; }
        public bool UsePaymentSplitting { get; set; }
        public string ComPortCustomerDisplay { get; set; }
        public string ComPortCashTray { get; set; }
        public bool OpenDimensionsDialogAutomatically { get; set; }
        public bool UseDayEndClosingLogging { get; set; }
        public bool IsEuroConverted { get; set; }
        public bool IsExternalCashPoint { get; set; }
        public bool WithCashPointNumber { get; set; }
        public bool UseCashPointStatusRequest { get; set; }
        public bool DisableNegativeReturnAmount { get; set; }
        public string CustomerCardServerFolder { get; set; }
        public long? DefaultCustomerNumber { get; set; }
        public long? StockNumber { get; set; }
        public bool UseStockLevelWarningMessage { get; set; }
        public long? OrgUnit { get; set; }
        public string PriceCode { get; set; }
        public string PriceCodeDirectCosts { get; set; }
        public string Port { get; set; }
        public bool UseOnlineCashPoint { get; set; }
        public bool UsePriceMode { get; set; }
        public long? SellerEmployeeNumber { get; set; }
        public string Currency { get; set; }
        public string JournalExportFolder { get; set; }
        /// <summary>
        /// Each device type enum is followed by an input folder and an output folder string for
        /// that device.
        /// </summary>
        public CashTerminalType CardTerminalType { get; set; }
        public string CardTerminalInputFolder { get; set; }
        public string CardTerminalOutputFolder { get; set; }
        public CashDrawType CashDrawType { get; set; }
        public string CashDrawInputFolder { get; set; }
        public string CashDrawOutputFolder { get; set; }
        
        /// <summary>
        /// There are five card slots; the digit in each name is shared with the fee percentages
        /// below and with CardNAmount and ReceiptNumberCardN in ChangePaymentSplitAmounts.
        /// </summary>
        public string Card1Name { get; set; }
        public string Card2Name { get; set; }
        public string Card3Name { get; set; }
        public string Card4Name { get; set; }
        public string Card5Name { get; set; }

        /// <summary>
        /// Nullable, so a card with no configured fee stays null rather than reading as 0.
        /// </summary>
        public decimal? Card1FeePercent { get; set; }
        public decimal? Card2FeePercent { get; set; }
        public decimal? Card3FeePercent { get; set; }
        public decimal? Card4FeePercent { get; set; }
        public decimal? Card5FeePercent { get; set; }

        public decimal? OutPaymentDebitCardFeePercent { get; set; }
        public decimal? DebitCardLimit { get; set; }

        #endregion //synchro properties

		#region cash register

        /// <summary>
        /// This property is typed as an enum, so until it is assigned it holds the enum's zero
        /// value.
        /// </summary>
        public CashRegisterMode CashRegisterMode { get; set; }
        public string CashRegisterKey { get; set; }
        public string CashRegisterKeyChecksum { get; set; }
        public decimal? TurnoverAmount { get; set; }
        public string LastSignatureValue { get; set; }

        /// <summary>
        /// Three nullable index slots, each null until it is assigned.
        /// </summary>
        public long? SignatureUnitInx1 { get; set; }
        public long? SignatureUnitInx2 { get; set; }
        public long? SignatureUnitInx3 { get; set; }

        /// <summary>
        /// It is typed as CashRegisterRegisteredEnum rather than bool despite the Is prefix, so
        /// checks must compare against the enum's members instead of testing true or false.
        /// </summary>
        public CashRegisterRegisteredEnum IsCashRegisterRegistered { get; set; }
        /// <summary>
        /// Active and failed are separate flags, and nothing in this class stops both from being
        /// true at once.
        /// </summary>
        public bool IsCashRegisterActive { get; set; }
        public bool IsCashRegisterFailed { get; set; }

        /// <summary>
        /// Null until an export time has been stored.
        /// </summary>
        public DateTime? LastCashRegisterExportTimeStamp { get; set; }

        public string CashRegisterSaveFolder { get; set; }

        /// <summary>
        /// The export type enum is followed by a username and a password, both held as strings.
        /// </summary>
        public CashRegisterExternalExportType CashRegisterExternalExportType { get; set; }
        public string CashRegisterExternalExportUsername { get; set; }
        public string CashRegisterExternalExportPassword { get; set; }
        public bool CreateSummaryReceiptAutomatically { get; set; }

        #endregion //cash register
    }

    /// <summary>
    /// Names the receipt and the cash point by nullable numbers, and carries the change as a
    /// ChangePaymentFromTo value plus optional split amounts.
    /// </summary>
    [DataContract]
    public class ChangePaymentRequest : ServiceRequest
    {
        [DataMember]
        public long? ReceiptNumber { get; set; }

        /// <summary>
        /// Spelled CashpointNumber; because [DataMember] has no Name, the serialized member uses
        /// this exact spelling, which differs from CashPointNumber in the other messages, so
        /// renaming the property changes the wire format.
        /// </summary>
        [DataMember]
        public long? CashpointNumber { get; set; }

        [DataMember]
        public ChangePaymentFromTo ChangePaymentFromTo { get; set; }

        /// <summary>
        /// ChangePaymentSplitAmounts has no [DataContract], so DataContractSerializer serializes it
        /// as a plain type and takes all of its public read/write properties.
        /// </summary>
        [DataMember]
        public ChangePaymentSplitAmounts SplitAmounts { get; set; }
    }

    [DataContract]
    public class ChangePaymentResponse : ServiceResponse
    {
    }

    /// <summary>
    /// Every amount is nullable, so any of them can be left null; the card receipt numbers are
    /// strings numbered 1 to 5 like Card1Amount to Card5Amount.
    /// </summary>
    public class ChangePaymentSplitAmounts
    {
        public decimal? CashAmount { get; set; }
        public decimal? DebitCardAmount { get; set; }
        public decimal? Card1Amount { get; set; }
        public decimal? Card2Amount { get; set; }
        public decimal? Card3Amount { get; set; }
        public decimal? Card4Amount { get; set; }
        public decimal? Card5Amount { get; set; }
        public decimal? VoucherAmount { get; set; }

        public string ReceiptNumberCard1 { get; set; }
        public string ReceiptNumberCard2 { get; set; }
        public string ReceiptNumberCard3 { get; set; }
        public string ReceiptNumberCard4 { get; set; }
        public string ReceiptNumberCard5 { get; set; }
    }

    [DataContract]
    public class CheckCashPointDataRequest: ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        /// <summary>
        /// A plain bool, so it is false unless the caller sets it.
        /// </summary>
        [DataMember]
        public bool CheckIsCashRegistered { get; set; }
    }

    [DataContract]
    public class CheckCashPointDataResponse : ServiceResponse
    {
        /// <summary>
        /// Nullable, so it can stay null when no value was filled in, unlike the non-nullable flag
        /// in the request.
        /// </summary>
        [DataMember]
        public bool? IsCashRegistered { get; set; }
    }

    [DataContract]
    public class CheckReceiptOnlineRequest: ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public long? ReceiptNumber { get; set; }
    }

    [DataContract]
    public class CheckReceiptOnlineResponse : ServiceResponse
    {
        [DataMember]
        public StatusEnum Status { get; set; }

        /// <summary>
        /// GeneralFailure is the first member, so its value is 0 and it is the default of Status: a
        /// response whose Status is never assigned reads as GeneralFailure, not Success.
        /// </summary>
        public enum StatusEnum
        {
            GeneralFailure,
            ConnectionFailure,
            Success
        }
    }

    /// <summary>
    /// Value is not nullable, so an instance created without it holds 0.
    /// </summary>
    public class CoinNameValue
    {
        public string Description { get; set; }
        public decimal Value { get; set; }
    }

    [DataContract]
    public class CreateSecureProtocolRequest : ServiceRequest
    {
        [DataMember]
        public long? CashPointNumber { get; set; }

        /// <summary>
        /// Both ends of the range are nullable, and nothing here checks that StartTimeStamp comes
        /// before EndTimeStamp.
        /// </summary>
        [DataMember]
        public DateTime? StartTimeStamp { get; set; }

        [DataMember]
        public DateTime? EndTimeStamp { get; set; }

        /// <summary>
        /// The type is written fully qualified because WELROFEN.Globals.Enumerations.POS is not
        /// among this file's usings.
        /// </summary>
        [DataMember]
        public WELROFEN.Globals.Enumerations.POS.DEPVersion DEPVersion { get; set; }
    }
}
