/*
 * Asks for the Inx that belongs to a process Number; Number is required, not nullable.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProcessInxFromNumberRequest : ServiceRequest
    {
        [DataMember]
        public long Number { get; set; }
    }
}
