/*
 * Returns a nullable Index, which stays null if the service sets no value.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class CreateAnonymizationQueryResponse : ServiceResponse
    {
        [DataMember]
        public long? Index { get; set; }
    }
}
