/*
 * Returns the matching classification limits as a list of ABCXYZClassificationLimit rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetABCXYZClassificationLimitsResponse : ServiceResponse
    {
        [DataMember]
        public List<ABCXYZClassificationLimit> ABCXYZClassificationLimits { get; set; }
    }
}
