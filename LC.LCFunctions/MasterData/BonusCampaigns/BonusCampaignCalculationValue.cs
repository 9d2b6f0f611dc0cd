using LC.Globals.Enumerations;

namespace LC.LCFunctions.MasterData.BonusCampaigns
{
    /// <summary>
    /// One position of an order to work out bonus points for.
    /// </summary>
    public class BonusCampaignCalculationValue
    {
        /// <summary>The position's amount.</summary>
        public decimal Amount { get; set; }

        /// <summary>The position's quantity.</summary>
        public decimal Quantity { get; set; }

        /// <summary>The item of the position.</summary>
        public string ItemNumber { get; set; }

        /// <summary>The customer the points are for.</summary>
        public long CustomerNumber { get; set; }

        /// <summary>The program the order is placed with.</summary>
        public APType CreateProgram { get; set; }
    }
}
