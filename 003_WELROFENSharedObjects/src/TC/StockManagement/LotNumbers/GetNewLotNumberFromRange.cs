/*
 * Holds both the request and the response: the request names a lot number range, and the response
 * returns one lot number string from it.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    [DataContract]
    public class GetNewLotNumberFromRangeRequest : ServiceRequest
    {
        [DataMember] 
        public string LotNumberRangeName { get; set; }
    }

    public class GetNewLotNumberFromRangeResponse : ServiceResponse
    {
        /// <summary>
        /// nächstmgl. Losnummer
        /// </summary>
        [DataMember] 
        public string LotNumber { get; set; }
    }
}
