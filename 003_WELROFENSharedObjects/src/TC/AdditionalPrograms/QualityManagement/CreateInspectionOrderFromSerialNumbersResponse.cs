/*
 * Response message returning a list of longs, which is null unless the sender assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  public class CreateInspectionOrderFromSerialNumbersResponse : ServiceResponse
  {
    #region Properties

    [DataMember]
    public List<long> CreatedInspectionOrderNumbers { get; set; }

    #endregion
  }
}
