/*
 * Empty response; any result travels in the inherited Response members.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class SetOrderDepositResponse : Response
	{
		
	}
}
