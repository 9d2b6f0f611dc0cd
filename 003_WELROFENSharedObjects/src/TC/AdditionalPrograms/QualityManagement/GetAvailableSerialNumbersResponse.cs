/*
 * DataContract response returning a list of QMSerialNumbers, which is null unless the sender
 * assigns one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
  [DataContract]
  public class GetAvailableSerialNumbersResponse : ServiceResponse
  {
    [DataMember]
    public List<QMSerialNumbers> AvailableSerialNumbers { get; set; }
  }
}
