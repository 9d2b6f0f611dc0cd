/*
 * Common base of all request contracts. ExecuteConnected rejects a null request or a blank
 * Connection.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using LC.LCFunctions;

namespace CyleDor.DORTADOR.API
{
	public class RequestAuthentification
	{
		#region Properties

		public string AuthentificationToken { get; set; }
        public string Connection { get; set; }		        
        public bool IsWeb { get; set; }

		#endregion
	}
}
