using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.Scheduling
{
    /// <summary>
    /// Availability type of the resource employee on the scheduling
    /// </summary>
    public enum AvailabilityType
    {
        /// <summary>
        /// Empty cell
        /// </summary>
        Empty,

        /// <summary>
        /// employee is available
        /// </summary>
        Available,

        /// <summary>
        /// employee is not available for web
        /// </summary>
        WebNotAvailable,

        /// <summary>
        /// employee is not available at all during the scheduling 
        /// </summary>
        NotAvailable
    }
}
