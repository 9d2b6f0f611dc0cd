/*
 * Reply returning the selected data as raw bytes; no packing or unpacking happens in this class.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class SelectAppointmentsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
