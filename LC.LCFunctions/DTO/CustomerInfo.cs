using WELROFEN.SmartMethods;

namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// A customer (table KUNDEN).
    /// </summary>
    public class CustomerInfo
    {
        /// <summary>The organisational unit the customer belongs to.</summary>
        [DbField("KUNDEN", "OENR")]
        public double nOeNr { get; set; }
    }
}
