/*
 * Names one order by a nullable Double index for cumulating its positions. The response carries no
 * members beyond ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CumulateOrderPositionsRequest : ServiceRequest
    {
        private Double? _OrderIndex;

        [DataMember]
        public Double? OrderIndex
        {
            get { return _OrderIndex; }
            set { _OrderIndex = value; }
        }
    }
	
	[DataContract]
    public class CumulateOrderPositionsResponse : ServiceResponse
    {
    }
}
