/*
 * Asks for real cost entry positions, narrowed by order, keyword, customer, project and a Where
 * text. The numbers are nullable and may be left unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    public class GetPositionsRequest : ServiceRequest
    {
        [DataMember]        
        public long? OrderNumber { get; set; }

        [DataMember]        
        public string KeyWord { get; set; }

        [DataMember]        
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? ProjectNumber { get; set; }

        [DataMember]
        public string Where { get; set; }        
    }
}
