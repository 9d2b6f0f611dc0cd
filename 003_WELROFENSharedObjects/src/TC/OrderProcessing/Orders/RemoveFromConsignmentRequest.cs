/*
 * Names one order by a nullable Double number for removal from consignment. A Double holds whole
 * numbers exactly only up to 2^53.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class RemoveFromConsignmentRequest : ServiceRequest
    {
        private Double? _OrderNumber;

        [DataMember]
        public Double? OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }
    }
}
