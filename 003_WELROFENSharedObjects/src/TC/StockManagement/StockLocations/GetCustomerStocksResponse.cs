/*
 * Response carrying an organisation unit number and name alongside a byte array payload.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetCustomerStocksResponse : ServiceResponse
    {
        /// <summary>
        /// Nullable, so the unit number can be absent.
        /// </summary>
        [DataMember]
        public long? OrganisationUnitNumber { get; set; }

        [DataMember]
        public string OrganisationUnitName { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
