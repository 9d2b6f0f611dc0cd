/*
 * Returns the tour found for an address as a tour number and name, both strings.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetTourByPostcodeResponse : ServiceResponse
    {
        [DataMember]
        public string TourNumber { get; set; }
        [DataMember]
        public string TourName { get; set; }
    }
}
