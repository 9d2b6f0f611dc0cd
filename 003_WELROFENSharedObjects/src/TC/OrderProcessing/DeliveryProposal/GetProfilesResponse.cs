/*
 * Returns the profiles as ProfileKey items, each pairing a profile number with its name.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    using WELROFEN.Globals.Web;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class GetProfilesResponse : ServiceResponse
    {
        [DataMember]
        public List<ProfileKey> Profiles { get; set; }
    }
}
