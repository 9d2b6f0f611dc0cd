/*
 * Holds the arguments for creating an order-processing document as a data contract, where each
 * [DataMember] property is carried in the serialized message and the class has no logic of its
 * own. The two numeric keys backed by fields are non-nullable doubles that start at NaN, so an
 * unset value stays distinct from zero. The other optional numbers use nullable types, where null
 * means the value was not given.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  // Arguments:
  // Tan_Inx (required)
  // CustomerNumber (required)
  // DocumentType (required)
  // PriceSchema (optional)
  // ContactPersonInx (required)
  // There should be a LogInfo object in the async task info object which will be used to obtain the username

  using System;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.DTO;
  using WELROFEN.Globals.WorkFlow;

  [DataContract]
  public class CreateDocumentRequest : AutomatedTaskServiceRequest
  {
    /// <summary>
    /// NaN marks TanInx as unset; NaN never compares equal to anything, not even itself, so a
    /// consumer must test it with double.IsNaN rather than ==.
    /// </summary>
    private double _TanInx = Double.NaN;
    [DataMember]
    public double TanInx { get { return _TanInx; } set { _TanInx = value; } }

    /// <summary>
    /// Uses the same NaN-as-unset rule as TanInx, so a customer number of 0 stays distinct from one
    /// that was never assigned.
    /// </summary>
    private double _CustomerNumber = Double.NaN;
    [DataMember]
    public double CustomerNumber { get { return _CustomerNumber; } set { _CustomerNumber = value; } }

    [DataMember]
    public double? ContactPersonInx { get; set; }

    [DataMember]
    public CreateDocumentDocumentTypes DocumentType { get; set; }

    [DataMember]
    public double? EmployeeNumber { get; set; }

    [DataMember]
    public double? OrganisationUnit { get; set; }

    // Must be an Integer value and corrensonds to the PriceSchema.IndexNumber field
    [DataMember]
    public int? PriceSchema { get; set; }

    [DataMember]
    public string DeliveryMode { get; set; }

    [DataMember]
    public string Agreement { get; set; }

    [DataMember]
    public double? FinalDiscount { get; set; }

    [DataMember]
    public string DeliveryTerm { get; set; }

    [DataMember]
    public string PaymentTerm { get; set; }

    [DataMember]
    public bool IsWebOrder { get; set; }

    [DataMember]
    public bool IsRepairOrder { get; set; }

    [DataMember]
    public bool IsCashSalesInvoice { get; set; }

    [DataMember]
    public double? DeliveryAddressNumber { get; set; }

    [DataMember]
    public string FreeDeliveryAddress { get; set; }

    [DataMember]
    public double? InvoiceAddressNumber { get; set; }

    [DataMember]
    public double? InvoiceReceipient { get; set; }

    [DataMember]
    public string Currency { get; set; }

    [DataMember]
    public string Language { get; set; }

    [DataMember]
    public string PurchaseOrderNumber { get; set; }

    [DataMember]
    public string Category { get; set; }

    [DataMember]
    public DateTime? DeliveryDate { get; set; }

    [DataMember]
    public double? UseDocumentNumber { get; set; }

    [DataMember]
    public string Keyword { get; set; }

    [DataMember]
    public bool TechnicalApproval { get; set; }

    /// <summary>
    /// Initialised to true, so a request built with new has the credit-limit check on unless the
    /// caller clears it.
    /// </summary>
    [DataMember]
    public bool CheckCreditLimit { get; set; } = true;

    [DataMember]
    public bool IsCommission { get; set; }

    [DataMember]
    public double? ProcessNo { get; set; }

    [DataMember]
    public GetDeviceInfo DeviceInfo { get; set; }
  }
}
