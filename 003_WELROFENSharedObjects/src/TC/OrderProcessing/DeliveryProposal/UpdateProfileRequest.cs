/*
 * Saves a profile's name and filter values under ProfileNumber; the number is nullable, so a
 * request may carry none. Its KnownType attributes match those of GetProfileValuesResponse, so
 * values read from there can be sent back here unchanged.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using WELROFEN.SmartMethods;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    [KnownType(typeof(List<long>))]
    [KnownType(typeof(List<string>))]
    [KnownType(typeof(List<double>))]
    [KnownType(typeof(List<ComparisonQuery<DeliveryProposalFilterKey>>))]
    public class UpdateProfileRequest : ServiceRequest
    {
        [DataMember]
        public long? ProfileNumber { get; set; }

        [DataMember]
        public string ProfileName { get; set; }

        [DataMember]
        public List<ComparisonQuery<DeliveryProposalFilterKey>> Values { get; set; }
    }
}
