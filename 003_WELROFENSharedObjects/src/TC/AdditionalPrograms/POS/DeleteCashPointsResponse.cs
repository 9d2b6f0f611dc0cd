/*
 * Adds no members, so it carries only what ServiceResponse carries.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class DeleteCashPointsResponse : WELROFEN.Globals.Web.ServiceResponse
    {
    }

    #endregion
}
