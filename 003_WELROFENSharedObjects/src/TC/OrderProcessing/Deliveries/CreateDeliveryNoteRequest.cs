using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {

  /// <summary>
  /// This type has no DataContract attribute. The DataMember attributes only act when that
  /// attribute is present, so mark the type before relying on them.
  /// </summary>
  public class CreateDeliveryNotePosition {

    /// <summary>
    /// Element index of position to be complete deliver
    /// </summary> 
    [DataMember]
    public Double? Aposinx { get; set; }

    /// <summary>
    /// Quantity of order position to be complete deliver (Usuallay it will be 1)
    /// </summary>  
    [DataMember]
    public Double? Quantity { get; set; }

    /// <summary>
    /// Serial number of position to be complete deliver
    /// </summary>
    [DataMember]
    public List<string> SerialNumbers { get; set; }

  }

  /// <summary>
  /// Creates a delivery note for one order. It delivers either the listed positions or, with
  /// partial delivery set, only the deliverable quantities.
  /// </summary>
  [DataContract]
  public class CreateDeliveryNoteRequest : AutomatedTaskServiceRequest {

    /// <summary>
    /// Order number of order to be complete deliver
    /// </summary>
    /// <remarks>
    /// Data type is double, since controls usually return double type
    /// </remarks>
    [DataMember]
    public Double? OrderNumber {
      get;
      set;
    }

    /// <summary>
    /// True, if consignment note should be created
    /// </summary>
    [DataMember]
    public Boolean CreateConsignmentNote {
      get;
      set;
    }

    /// <summary>
    /// True, if consignmentnote should be created
    /// </summary>
    [DataMember]
    public Boolean CreateConsignationNote {
      get;
      set;
    }

    /// <summary>
    /// List of order positions with quantity and serial numbers to be created within the delivery note
    /// </summary>
    [DataMember]
    public List<CreateDeliveryNotePosition> OrderPositions {
      get;
      set;
    }

    /// <summary>
    /// True, if partial delivery should be processed with only deliverable quantities.
    /// If False, the specified quantities in the request are checked for deliverability.
    /// </summary>
    [DataMember]
    public bool CreatePartialDeliveryWithDeliverableQuantities {
      get;
      set;
    }

    /// <summary>
    /// True, if the printing should happen directly
    /// </summary>
    [DataMember]
    public bool IsImmediatelyPrinting {
      get;
      set;
    }

    /// <summary>
    /// Credit limit data for the customer. The response returns the matching set in dsCreditLimit.
    /// </summary>
    [DataMember]
    public DataSet CreditLimit {
      get;
      set;
    }

    /// <summary>
    /// True, if the order should be finished as a cash sales invoice
    /// </summary>
    [DataMember]
    public bool CashSalesInvoice {
      get;
      set;
    }

    /// <summary>
    /// All need paramter for the correct generation of a delivery note
    /// </summary>
    [DataMember]
    public CreateDeliveryNoteParameterValues CreateDeliveryNoteParameterValues {
      get;
      set;
    }

    /// <summary>
    /// Actions to run after the delivery note has been created.
    /// </summary>
    [DataMember]
    public CreateDeliveryNotePostActions PostActions { get; set; }
  }
}
