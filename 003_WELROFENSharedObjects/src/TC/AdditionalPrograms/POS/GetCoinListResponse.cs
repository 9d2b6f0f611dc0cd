/*
 * Response returning the coin list as a list of CoinNameValue entries; the list is null when the
 * server sets none.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class GetCoinListResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public List<CoinNameValue> CoinList { get; set; } 

        #endregion
    }

    #endregion
}
