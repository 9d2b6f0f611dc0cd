/*
 * Result of a bonus points calculation: a single decimal amount on top of the inherited Response
 * members.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class CalculateBonusPointsResponse : Response
	{
        [DataMember]
        public decimal BonusPointsAmount { get; set; }
    }
}
