/*
 * Returns the Inx as a plain long, so an unset value arrives as 0.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProcessInxFromNumberResponse : ServiceResponse
    {
        [DataMember]
        public long Inx { get; set; }
    }
}
