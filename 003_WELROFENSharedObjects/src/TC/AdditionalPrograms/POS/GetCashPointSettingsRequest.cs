/*
 * Request message that asks for the settings of the cash point given by its optional number.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GetCashPointSettingsRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber { get; set; }

        #endregion
    }

    #endregion
}
