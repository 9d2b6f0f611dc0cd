/*
 * Asks whether new news entries exist for the user named in Username.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class ExistsNewNewsEntriesRequest : ServiceRequest
    {
        [DataMember]
        public string Username { get; set; }
    }
}
