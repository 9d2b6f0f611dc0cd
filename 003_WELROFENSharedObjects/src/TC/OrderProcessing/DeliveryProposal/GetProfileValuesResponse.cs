/*
 * Returns a profile's filter values as ComparisonQuery items keyed by DeliveryProposalFilterKey.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using WELROFEN.SmartMethods;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Registers these list types with the serializer so that instances of them can be resolved
    /// where the declared member type does not name them.
    /// </summary>
    [DataContract]
    [KnownType(typeof(List<long>))]
    [KnownType(typeof(List<string>))]
    [KnownType(typeof(List<double>))]
    [KnownType(typeof(List<ComparisonQuery<DeliveryProposalFilterKey>>))]
    public class GetProfileValuesResponse : ServiceResponse
    {
        [DataMember]
        public List<ComparisonQuery<DeliveryProposalFilterKey>> Values { get; set; }
    }
}
