// Arguments:
// DocumentNumber

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
  using System;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.WorkFlow;

  [DataContract]
  public class CreateDocumentResponse : AutomatedTaskServiceResponse
  {
    /// <summary>
    /// Starts as NaN, so a DocumentNumber that was never assigned can be detected with
    /// double.IsNaN; comparing against NaN with == is always false.
    /// </summary>
    private double _DocumentNumber = Double.NaN;
    [DataMember]
    public double DocumentNumber { get { return _DocumentNumber; } set { _DocumentNumber = value; } }

    private bool _OK;
    [DataMember]
    public bool OK { get { return _OK; } set { _OK = value; } }

    /// <summary>
    /// A plain int, so it reads 0 until a value is assigned.
    /// </summary>
    private int _MessageID;
    [DataMember]
    public int MessageID { get { return _MessageID; } set { _MessageID = value; } }
  }
}
