/*
 * Sends an order number and a list of position indexes for a master-data refresh, and the response
 * is empty. OrderNumber is non-nullable, so an unset number is sent as 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class RefreshMasterDataPositionsRequest : ServiceRequest
    {
        [DataMember]
        public Double OrderNumber { get; set; }

        [DataMember]
        public List<Double> APosInxList { get; set; }
    }

    [DataContract]
    public class RefreshMasterDataPositionsResponse : ServiceResponse
    { 
    }
}
