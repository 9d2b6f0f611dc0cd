/*
 * Request for deleting a delivery proposal profile by its nullable number, which is null when the
 * caller leaves it unset; the response adds no members.
 */
using System;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class DeleteProfileRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProfileNumber { get; set; }
    }
    [System.Runtime.Serialization.DataContractAttribute]
    public class DeleteProfileResponse : ServiceResponse
    {
    }
}
