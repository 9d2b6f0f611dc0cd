/*
 * Base of all responses. PrepareResponse sets only ErrorMessage and leaves Success false.
 */
using LC.LCFunctions.Web.DORTADOR.API;

namespace CyleDor.DORTADOR.API
{
	public class ResponseInformation
	{
		public bool Success { get; set; }
		public string ErrorMessage { get; set; }
	}
}
