/*
 * Adds line positions to an existing delivery note. The request names the note and carries a list
 * of position items, each describing one line with its texts, quantity, unit and prices.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  public class AddDeliveryNotePositionItem
  {
    [DataMember]
    public string ItemNumber { get; set; }

    [DataMember]
    public string Description1 { get; set; }

    [DataMember]
    public string Description2 { get; set; }

    [DataMember]
    public string Description3 { get; set; }

    [DataMember]
    public string User1 { get; set; }

    [DataMember]
    public string User2 { get; set; }

    [DataMember]
    public string User3 { get; set; }

    /// <summary>
    /// Quantity and every price are nullable decimals, so null means not given rather than zero.
    /// </summary>
    [DataMember]
    public decimal? Quantity { get; set; }

    [DataMember]
    public SalesQuantityUnitType? QuantityUnitType { get; set; }

    [DataMember]
    public decimal? SalesPrice { get; set; }

    [DataMember]
    public decimal? ListPrice { get; set; }

    [DataMember]
    public decimal? PurchasePrice { get; set; }

    /// <summary>
    /// A nullable bool, so a request can send true or false, or leave it as null.
    /// </summary>
    [DataMember]
    public bool? WithPricing { get; set; }

    /// <summary>
    /// A list, so one position can carry several serial numbers.
    /// </summary>
    [DataMember]
    public List<string> SerialNumbers { get; set; }

    [DataMember]
    public int? RowNumber { get; set; }
  }

  // Arguments:
  // Either DeliveryNoteNumber or DeliveryNoteInx (required)
  [DataContract]
  public class AddDeliveryNotePositionsRequest : ServiceRequest
  {
    [DataMember]
    public long? DeliveryNoteNumber { get; set; }

    [DataMember]
    public long? DeliveryNoteInx { get; set; }

    [DataMember]
    public List<AddDeliveryNotePositionItem> Items { get; set; }
  }
}
