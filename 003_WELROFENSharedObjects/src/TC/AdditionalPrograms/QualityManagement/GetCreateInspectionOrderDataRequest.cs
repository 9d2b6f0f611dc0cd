/*
 * Request message with two strings, FromSerialNumber and ToSerialNumber; nothing here checks their
 * order or format.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  public class GetCreateInspectionOrderDataRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public string FromSerialNumber { get; set; }

    [DataMember]
    public string ToSerialNumber { get; set; }

    #endregion
  }
}
