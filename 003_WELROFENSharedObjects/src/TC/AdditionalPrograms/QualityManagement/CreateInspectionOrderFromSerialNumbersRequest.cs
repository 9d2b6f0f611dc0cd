/*
 * Request message carrying a list of QMCreateInspectionOrderData, the same element type that
 * GetCreateInspectionOrderDataResponse returns.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  public class CreateInspectionOrderFromSerialNumbersRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public List<QMCreateInspectionOrderData> CreateInspectionOrderData { get; set; }

    #endregion
  }
}
