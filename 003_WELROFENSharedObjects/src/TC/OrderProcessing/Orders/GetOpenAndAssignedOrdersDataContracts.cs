/*
 * Names an order by a nullable Double number. The response returns the data as an opaque
 * compressed DataSet byte array whose format caller and service must share.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetOpenAndAssignedOrdersRequest : ServiceRequest
    {
        private Double? _OrderNumber;

        [DataMember]
        public Double? OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }
    }

    [DataContract]
    public class GetOpenAndAssignedOrdersResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
