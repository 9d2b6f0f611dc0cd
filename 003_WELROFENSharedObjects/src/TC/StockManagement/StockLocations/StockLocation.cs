/*
 * Defines the data contract for changing a customer number: the request carries an Index with the
 * old and new number, all as nullable longs so any of them can be left unset.
 */
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class ChangeCustomerNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public long? NewCustomerNumber { get; set; }

        [DataMember]
        public long? OldCustomerNumber { get; set; }
    }

    [DataContract]
    public class ChangeCustomerNumberResponse : ServiceResponse
    {
        public ChangeCustomerNumberResponse() { }
    }
}
