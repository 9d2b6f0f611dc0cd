/*
 * Response returning the new cash register key and a checksum, both as strings; either is null if
 * the server leaves it unset.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class GenerateNewCashRegisterKeyResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public string CashRegisterKey
        {
            get;
            set;
        }

        [DataMember]
        public string CheckSum
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
