/*
 * Request listing the count list numbers to cumulate, with an optional booking date and block
 * size. The response returns a new count list number and per-stock statistics.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CumulateCountListRequest : ServiceRequest
    {
        [DataMember]
        public List<long> CountListNumbers { get; set; }

        [DataMember]
        public DateTime? BookingDate { get; set; }

        [DataMember]
        public int? BlockSize { get; set; }
    }
}
