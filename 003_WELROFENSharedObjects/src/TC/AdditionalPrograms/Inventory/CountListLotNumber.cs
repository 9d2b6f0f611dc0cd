/*
 * Plain lot entry of a count list position, returned as a list by GetCountListLotsResponse.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class CountListLotNumber
    {
        public long? CountListPositionInx { get; set; }
        public string LotNumber { get; set; }
        public decimal? Quantity { get; set; }
    }
}
