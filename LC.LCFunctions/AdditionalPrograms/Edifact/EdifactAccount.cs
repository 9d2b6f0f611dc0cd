using WELROFEN.SmartMethods;

namespace LC.LCFunctions.AdditionalPrograms.Edifact
{
    /// <summary>
    /// An EDIFACT account (table LIEFERANTEN_OE): the login a customer sends its documents with.
    /// </summary>
    public class EdifactAccount
    {
        /// <summary>The customer the account belongs to.</summary>
        [DbField("LIEFERANTEN_OE", "KUNDE")]
        public decimal? CustomerNumber { get; set; }

        /// <summary>The organisational unit the account's documents go to, in place of the customer's.</summary>
        [DbField("LIEFERANTEN_OE", "OENR")]
        public double? OrgUnit { get; set; }
    }
}
