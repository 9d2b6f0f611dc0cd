/*
 * Empty request for the list of profiles; it sends no parameters of its own.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProfilesRequest : ServiceRequest
    {
    }
}
