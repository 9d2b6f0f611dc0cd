/*
 * Response adding no members, so it carries only the inherited ServiceResponse data.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class InsertCashTerminalTransactionResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        #endregion
    }

    #endregion
}
