/*
 * Order data reply made only of strings, so stock location, device, plate and contact details
 * travel as plain text.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetOrderDataResponse : ServiceResponse
  {
    [DataMember]
    public string CustomerStockLocation { get; set; }

    [DataMember]
    public string Device { get; set; }

    [DataMember]
    public string LicensePlateNumber { get; set; }

    /// <summary>
    /// Email and PhoneNumber are plain strings with no format check in this class.
    /// </summary>
    [DataMember]
    public string Email { get; set; }

    [DataMember]
    public string PhoneNumber { get; set; }
  }
}
