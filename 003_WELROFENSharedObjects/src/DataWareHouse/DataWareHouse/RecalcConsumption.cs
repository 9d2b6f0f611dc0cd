/*
 * Messages to recalculate consumption over an optional date range. Both bounds are nullable, and
 * the response adds no members to ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
	[DataContract]
    public class RecalcConsumptionRequest : ServiceRequest
    {
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }
    }

    [DataContract]
    public class RecalcConsumptionResponse : ServiceResponse
    {
    }
}
