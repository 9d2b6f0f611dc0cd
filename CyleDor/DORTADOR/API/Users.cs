/*
 * Contracts for IsUserAuthorized. The answer comes only through the inherited Success and
 * ErrorMessage.
 */
using LC.LCFunctions.Web.DORTADOR.API;

namespace CyleDor.DORTADOR.API
{
    public class IsUserAuthorizedRequest : RequestAuthentification
    {
        public ApiMethod ApiMethod { get; set; }
    }
    public class IsUserAuthorizedResponse : ResponseInformation
    {
    }
}
