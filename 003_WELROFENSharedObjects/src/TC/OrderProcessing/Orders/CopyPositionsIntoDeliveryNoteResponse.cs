/*
 * Returns, as `long` values, the position indexes created in the target delivery note by a
 * position copy.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CopyPositionsIntoDeliveryNoteResponse : ServiceResponse
    {
        [DataMember]
        public List<long> TargetPosInxList { get; set; }
    }



}
