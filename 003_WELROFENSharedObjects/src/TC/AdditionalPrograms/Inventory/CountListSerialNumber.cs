/*
 * Plain serial entry of a count list position, listed by GetCountListSerialsResponse.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class CountListSerialNumber
    {
        public long? CountListPositionInx { get; set; }
        public string SerialNumber { get; set; }
    }
}
