/*
 * DataContract request with two nullable longs, an item number string, a plain long that is 0 when
 * unset, and a SeriennummernTypen value; that enum is non-nullable, so when unset it holds its
 * zero value.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Constants;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class GetAvailableSerialNumbersRequest : ServiceRequest
  {
    
    #region Properties

    [DataMember]
    public long? Dok_Posinx { get; set; }

    [DataMember]
    public long? StockNumber { get; set; }

    [DataMember]
    public string ItemNumber { get; set; }

    [DataMember]
    public long InspectionOrderNumber { get; set; }

    [DataMember]
    public SeriennummernTypen SerialNumberType { get; set; }

    #endregion

  }
}
