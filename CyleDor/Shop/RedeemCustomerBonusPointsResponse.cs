/*
 * Response message that reports the outcome through a single Success flag.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    [DataContract]
    public class RedeemCustomerBonusPointsResponse : Response
    {
        [DataMember]
        public bool Success { get; set; }
    }
}
