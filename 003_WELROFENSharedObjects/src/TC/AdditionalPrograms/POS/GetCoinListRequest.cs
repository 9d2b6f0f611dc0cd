/*
 * Request message with no members of its own; sending it asks for the coin list.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    #region Request

    [DataContract]
    public class GetCoinListRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties



        #endregion
    }

    #endregion
}
