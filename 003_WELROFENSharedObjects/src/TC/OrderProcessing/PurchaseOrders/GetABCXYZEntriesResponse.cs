/*
 * Returns the ABC/XYZ entries as a list of ABCXYZAnalysis rows.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class GetABCXYZEntriesResponse : ServiceResponse
    {
        [DataMember]
        public List<ABCXYZAnalysis> ABCXYZAnalyses { get; set; }
    }
}
