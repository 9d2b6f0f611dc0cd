/*
 * Request and response messages for an item consumption query. The response returns its result
 * only as the byte array dsCompressed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
    [DataContract]
    public class GetItemConsumptionRequest : ServiceRequest
    {
        [DataMember]
        public GetItemConsumptionEnum ConsumptionType { get; set; }


        [DataMember]
        public bool Cumulated { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string ItemNumberLike { get; set; }

        [DataMember]
        public bool SearchDescription1 { get; set; }

        /// <summary>
        /// StockNumbers holds doubles, unlike the long stock numbers used in GetUserDataResponse.
        /// </summary>
        [DataMember]
        public List<double> StockNumbers { get; set; }

        /// <summary>
        /// The field is nullable, so leaving the month count unset can be told apart from sending
        /// 0.
        /// </summary>
        [DataMember]
        public int? CountMonth { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }
	}

	[DataContract]
    public class GetItemConsumptionResponse : ServiceResponse
    {

        [DataMember]
        public byte[] dsCompressed { get; set; }
    }
}
