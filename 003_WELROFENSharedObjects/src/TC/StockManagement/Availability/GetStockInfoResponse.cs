/*
 * Returns the item number, Matchcode and EanNummer along with stock info as a compressed data set;
 * IsSetItemsGridFilled tells whether set item data came back in CompressedSetItemsDataSet, and
 * IsAssemblyItem flags assembly items.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    [DataContract]
    public class GetStockInfoResponse : ServiceResponse
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Matchcode { get; set; }

        [DataMember]
        public string EanNummer { get; set; }

        [DataMember]
        public bool IsSetItemsGridFilled { get; set; }

        [DataMember]
        public byte[] CompressedStockInfoDataSet { get; set; }

        [DataMember]
        public byte[] CompressedSetItemsDataSet { get; set; }

        [DataMember]
        public bool IsAssemblyItem { get; set; }
    }
}
