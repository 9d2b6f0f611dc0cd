/*
 * Adds nothing to InsertReceiptBaseResponse, so it returns only the receipt number and failure
 * data.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class InsertMonthEndClosingResponse : InsertReceiptBaseResponse
    {
        #region Properties

        #endregion
    }

    #endregion
}
