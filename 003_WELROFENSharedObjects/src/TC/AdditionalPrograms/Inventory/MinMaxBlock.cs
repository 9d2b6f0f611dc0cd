/*
 * One block of a stock's count list, given as two index bounds and an item count.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class MinMaxBlock
    {
        public long MinIndex { get; set; }
        public long MaxIndex { get; set; }
        public int CountItems { get; set; }
    }
}
