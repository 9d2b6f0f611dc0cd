/*
 * Messages to recalculate linear consumption from optional past and future start dates, with
 * AllItems as a flag. The response adds nothing to ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
	[DataContract]
	public class RecalcLinearConsumptionRequest : ServiceRequest
	{
        [DataMember]
        public DateTime? StartPastDate { get; set; }

        [DataMember]
        public DateTime? StartFutureDate { get; set; }

        [DataMember]
        public bool AllItems { get; set; }
	}

	[DataContract]
	public class RecalcLinearConsumptionResponse : ServiceResponse
	{
	}
}
