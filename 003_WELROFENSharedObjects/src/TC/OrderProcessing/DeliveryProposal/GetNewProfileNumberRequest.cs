/*
 * Empty request asking for a new profile number; it sends no parameters of its own.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetNewProfileNumberRequest : ServiceRequest
    {
    }
}
