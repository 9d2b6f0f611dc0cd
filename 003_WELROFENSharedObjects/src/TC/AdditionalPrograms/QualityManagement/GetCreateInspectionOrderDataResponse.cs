/*
 * Response message returning QMCreateInspectionOrderData items, the element type
 * CreateInspectionOrderFromSerialNumbersRequest sends, so a returned list fits that request
 * unchanged.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  public class GetCreateInspectionOrderDataResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public List<QMCreateInspectionOrderData> CreateInspectionOrderData { get; set; }

    #endregion
  }
}
