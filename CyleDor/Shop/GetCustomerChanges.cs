/*
 * Request and response for GetCustomerChanges: the request carries only the cutoff date compared
 * with the customers' md column, and the response a CustomerData list.
 */
using WELROFEN.Globals;
using LC.Globals;
using CyleDor.Common;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetCustomerChangesRequest : ServiceRequest
    {
        [DataMember]
        public DateTime LastRequestDate { get; set; }
    }

    [DataContract]
    public class GetCustomerChangesResponse : Response
    {
        [DataMember]
        public List<CustomerData> CustomerData { get; set; }
    }
}
