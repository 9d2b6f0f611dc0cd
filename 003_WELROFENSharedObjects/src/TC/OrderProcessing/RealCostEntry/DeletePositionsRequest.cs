/*
 * Asks to delete the real cost entry positions given by their RapPosInx long values.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    public class DeletePositionsRequest : ServiceRequest
    {
        [DataMember]
        public List<long> RapPosInx { get; set; }
    }
}
