/*
 * Adds no members and passes back only the inherited ServiceResponse data.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    #region Response

    public class DeleteSignatureUnitsResponse : WELROFEN.Globals.Web.ServiceResponse
    {
    }

    #endregion
}
