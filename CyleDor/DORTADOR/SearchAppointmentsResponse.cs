/*
 * Response data contract mapping each DateTime key to a list of long values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using CyleDor.Common;

namespace CyleDor.DORTADOR
{
    [DataContract]
    public class SearchAppointmentsResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<DateTime, List<long>> Dates { get; set; }
    }
}
