using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
  /// <summary>
  /// Flags telling which repair fields are mandatory.
  /// </summary>
  public class IsRepairFieldMandatory {
    /// <summary>
    /// This type has no DataContract attribute. DataContractSerializer therefore serializes all of
    /// its public read/write properties, and renaming a property changes the wire format.
    /// </summary>
    public bool RepairField1 { get; set; }
    public bool RepairField2 { get; set; }
    public bool RepairField3 { get; set; }
    public bool RepairField4 { get; set; }
    public bool RepairField5 { get; set; }
    public bool RepairField6 { get; set; }
    public bool RepairField7 { get; set; }
    public bool RepairField8 { get; set; }
    public bool RepairField9 { get; set; }
    public bool RepairField10 { get; set; }
  }

  /// <summary>
  /// This is a response class to access all detailed datatables together. Returns default values for repairs, packaging, offers, sums, header. 
  /// </summary>
  [DataContract]
  public class LoadAllOrderDataInFormResponse : ServiceResponse {
    /// <summary>
    /// The byte properties carry serialized tables of default values. Their lower-case names are
    /// part of the data contract, so renaming one breaks clients that use the old name.
    /// </summary>
    private byte[] _byteOffer;
    /// <summary>
    /// Default values offer.
    /// </summary>
    [DataMember]
    public byte[] byteOffer {
      get { return _byteOffer; }
      set { _byteOffer = value; }
    }

    private byte[] _byteSum;
    /// <summary>
    /// Default values sum.
    /// </summary>
    [DataMember]
    public byte[] byteSum {
      get { return _byteSum; }
      set { _byteSum = value; }
    }

    private byte[] _byteAdditional;
    /// <summary>
    /// Not used.
    /// </summary>
    [DataMember]
    public byte[] byteAdditional {
      get { return _byteAdditional; }
      set { _byteAdditional = value; }
    }

    private byte[] _byteOrderStatus;
    /// <summary>
    /// Not used.
    /// </summary>
    [DataMember]
    public byte[] byteOrderStatus {
      get { return _byteOrderStatus; }
      set { _byteOrderStatus = value; }
    }

    private byte[] _bytePackaging;
    /// <summary>
    /// Default values packaging.
    /// </summary>
    [DataMember]
    public byte[] bytePackaging {
      get { return _bytePackaging; }
      set { _bytePackaging = value; }
    }

    private byte[] _byteRepair;
    /// <summary>
    /// Default values repair.
    /// </summary>
    [DataMember]
    public byte[] byteRepair {
      get { return _byteRepair; }
      set { _byteRepair = value; }
    }

    /// <summary>
    /// Numbers in this response are typed as Double? and use null as "not determined". Check
    /// HasValue before converting to an integer type.
    /// </summary>
    private Double? _ProcessNumber = null;
    /// <summary>
    /// The process number.
    /// </summary>
    [DataMember]
    public Double? ProcessNumber {
      get { return _ProcessNumber; }
      set { _ProcessNumber = value; }
    }

    private string _InternalText = null;
    /// <summary>
    /// Internal process order text.
    /// </summary>
    [DataMember]
    public string InternalText {
      get { return _InternalText; }
      set { _InternalText = value; }
    }

    private string _StockText = null;
    /// <summary>
    /// Internal order text.
    /// </summary>
    [DataMember]
    public string StockText {
      get { return _StockText; }
      set { _StockText = value; }
    }

    private string _EnterHint = null;
    /// <summary>
    /// Internal enter hint.
    /// </summary>
    [DataMember]
    public string EnterHint {
      get { return _EnterHint; }
      set { _EnterHint = value; }
    }

    private Double? _PriceCustomerNumber = null;
    /// <summary>
    /// The price level.
    /// </summary>
    [DataMember]
    public Double? PriceCustomerNumber {
      get { return _PriceCustomerNumber; }
      set { _PriceCustomerNumber = value; }
    }

    private Double? _CreditRatingLevel = null;
    /// <summary>
    /// The credit rating level.
    /// </summary>
    [DataMember]
    public Double? CreditRatingLevel {
      get { return _CreditRatingLevel; }
      set { _CreditRatingLevel = value; }
    }

    private string _TourName = null;
    /// <summary>
    /// Customer tour name.
    /// </summary>
    [DataMember]
    public string TourName {
      get { return _TourName; }
      set { _TourName = value; }
    }

    private string _NoRepair = null;
    /// <summary>
    /// Reason for no repair.
    /// </summary>
    [DataMember]
    public string NoRepair {
      get { return _NoRepair; }
      set { _NoRepair = value; }
    }

    private Double? _TotalPurchasePrice = null;
    /// <summary>
    /// Total purchase price
    /// </summary>
    [DataMember]
    public Double? TotalPurchasePrice {
      get { return _TotalPurchasePrice; }
      set { _TotalPurchasePrice = value; }
    }

    private Double? _AccountNoCustomer = null;
    /// <summary>
    /// The accountnr.
    /// </summary>
    [DataMember]
    public Double? AccountNoCustomer {
      get { return _AccountNoCustomer; }
      set { _AccountNoCustomer = value; }
    }

    private string _OrgUnitName = null;
    /// <summary>
    /// Company name.
    /// </summary>
    [DataMember]
    public string OrgUnitName {
      get { return _OrgUnitName; }
      set { _OrgUnitName = value; }
    }

    private Double? _CompanyNumber = null;
    /// <summary>
    /// Ordering company number.
    /// </summary>
    [DataMember]
    public Double? CompanyNumber {
      get { return _CompanyNumber; }
      set { _CompanyNumber = value; }
    }

    /// <summary>
    /// Sales tax values for the order. Null if they were not set.
    /// </summary>
    private double[] _SalesTaxArray;
    /// <summary>
    /// sales tax table
    /// </summary>
    [DataMember]
    public double[] SalesTaxArray {
      get { return _SalesTaxArray; }
      set { _SalesTaxArray = value; }
    }

    private bool _IsProcessExists = false;
    /// <summary>
    /// True if there exists a process.
    /// </summary>
    [DataMember]
    public bool IsProcessExists {
      get { return _IsProcessExists; }
      set { _IsProcessExists = value; }
    }

    private bool _IsRecordLockedExists = false;
    /// <summary>
    /// True if the record is locked.
    /// </summary>
    [DataMember]
    public bool IsRecordLockedExists {
      get { return _IsRecordLockedExists; }
      set { _IsRecordLockedExists = value; }
    }


    #region discount info

    /// <summary>
    /// The next discount level and NextDiscountLevelIn belong together. Example: 5 and 1000 mean a
    /// sales value of 1000 earns a 5 percent discount.
    /// </summary>
    private Double? _NextDiscountLevelPercent = null;
    /// <summary>
    /// Next defined discount level, in percent, absolute value.
    /// </summary>
    [DataMember]
    public Double? NextDiscountLevelPercent {
      get { return _NextDiscountLevelPercent; }
      set { _NextDiscountLevelPercent = value; }
    }

    private Double? _NextDiscountLevelIn = null;
    /// <summary>
    /// Sales value, which causes the indicated NextDiscountLevelPercent to be given as discount.
    /// </summary>
    [DataMember]
    public Double? NextDiscountLevelIn {
      get { return _NextDiscountLevelIn; }
      set { _NextDiscountLevelIn = value; }
    }

    /// <summary>
    /// NextShipmentLevelAmount and NextShipmentLevelIn pair the same way: the shipping cost that
    /// applies, and the sales value at which shipping becomes free.
    /// </summary>
    private Double? _NextShipmentLevelAmount = null;
    /// <summary>
    /// The highest amount for cost of shipping orders under a defined limit.
    /// </summary>
    [DataMember]
    public Double? NextShipmentLevelAmount {
      get { return _NextShipmentLevelAmount; }
      set { _NextShipmentLevelAmount = value; }
    }

    private Double? _NextShipmentLevelIn = null;
    /// <summary>
    /// Sales value, which enables free transportation.
    /// </summary>
    [DataMember]
    public Double? NextShipmentLevelIn {
      get { return _NextShipmentLevelIn; }
      set { _NextShipmentLevelIn = value; }
    }
    #endregion

    private bool _IsUnitInvoiceCustomer = false;
    /// <summary>
    /// Flag whether the order is invoiced to separate unit invoice customer.
    /// </summary>
    [DataMember]
    public bool IsUnitInvoiceCustomer {
      get { return _IsUnitInvoiceCustomer; }
      set { _IsUnitInvoiceCustomer = value; }
    }
    private Int64? _LogisticsStockNumber;
    /// <summary>
    /// LogisticsStockNumber
    /// </summary>
    [DataMember]
    public Int64? LogisticsStockNumber {
      get { return _LogisticsStockNumber; }
      set { _LogisticsStockNumber = value; }
    }
    /// <summary>
    /// Null leaves all ten repair fields unflagged for the client.
    /// </summary>
    [DataMember]
    public IsRepairFieldMandatory IsRepairMandatoryField { get; set; }

    private bool _IsReasonForReplacementMandatory = false;
    /// <summary>
    /// true if there is any repair data that is mandatory and empty in the order
    /// </summary>
    [DataMember]
    public bool IsReasonForReplacementMandatory {
      get { return _IsReasonForReplacementMandatory; }
      set { _IsReasonForReplacementMandatory = value; }
    }

    private bool _IsDifferentialTaxation = false;
    /// <summary>
    /// whether the order is in differential taxation
    /// </summary>
    [DataMember]
    public bool IsDifferentialTaxation {
      get { return _IsDifferentialTaxation; }
      set { _IsDifferentialTaxation = value; }
    }

    /// <summary>
    /// Appointments for delivery note.
    /// null, if the messed appointments must not be taken to account
    /// </summary>
    [DataMember]
    public List<WELROFEN.SharedObjects.Scheduling.Appointment> Appointments { get; set; }

    /// <summary>
    /// Gets or sets the device contact index.
    /// </summary>
    /// <value>
    /// The device contact index.
    /// </value>
    [DataMember]
    public long? DeviceContactIndex { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the customer has a special CPU/GPU contract.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance has a special CPU/GPU contract; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    public bool IsSpecialContractCustomer { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the customer is a single-order-invoice customer. 
    /// False, if the IsSingleOrderInvoiceCustomer can not be determined.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is IsSingleOrderInvoiceCustomer customer; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    public bool IsSingleOrderInvoiceCustomer { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the order is invoiced separately.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [invoice shipment costs]; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    public bool InvoiceShipmentCosts { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the order approval is mandatory.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [mandatory order approval]; otherwise, <c>false</c>.
    /// </value>
    [DataMember]
    public bool MandatoryOrderApproval { get; set; }

    /// <summary>
    /// Gets or sets the request state parameter.
    /// </summary>
    /// <value>
    /// The state of the request.
    /// </value>
    [DataMember]
    public int RequestState { get; set; }
  }

  /// <summary>
  /// Request object for loadallorderdatainform; save will occur via iMask xml updateing, new orders with initial XML in usp_SaveNewOrder_FromJSON.
  /// </summary>
  [DataContract]
  public class LoadAllOrderDataInFormRequest : ServiceRequest {
    /// <summary>
    /// The NaN default marks an order number that was never set, since 0 would otherwise look like
    /// a real number. DataContractSerializer does not run field initializers, so a value left out
    /// of the message arrives as 0, not NaN.
    /// </summary>
    private double _OrderNumber = double.NaN;
    /// <summary> 
    /// order number
    /// </summary>
    [DataMember]
    public double OrderNumber {
      get { return _OrderNumber; }
      set { _OrderNumber = value; }
    }

    private bool _RepairOrderHandling;
    /// <summary>
    /// true if repair order handling is active
    /// </summary>
    [DataMember]
    public bool RepairOrderHandling {
      get { return _RepairOrderHandling; }
      set { _RepairOrderHandling = value; }
    }
  }

  /// <summary>
  /// The remove item class for a zero value position
  /// </summary>
  public class ShipmentCostsRemoveItem {
    /// <summary>
    /// Gets or sets the order number.
    /// </summary>
    /// <value>
    /// The order number.
    /// </value>
    public long OrderNumber { get; set; }
    /// <summary>
    /// Gets or sets the item number.
    /// </summary>
    /// <value>
    /// The item number.
    /// </value>
    public string ItemNumber { get; set; }
    /// <summary>
    /// Gets or sets the aposinx.
    /// </summary>
    /// <value>
    /// The aposinx.
    /// </value>
    public long Aposinx { get; set; }
    /// <summary>
    /// Gets or sets the total price.
    /// </summary>
    /// <value>
    /// The total price.
    /// </value>
    public decimal TotalPrice { get; set; }
    /// <summary>
    /// Gets or sets the total price incl shipment costs.
    /// </summary>
    /// <value>
    /// The total price incl.
    /// </value>
    public decimal TotalPriceIncl { get; set; }
  }
}
