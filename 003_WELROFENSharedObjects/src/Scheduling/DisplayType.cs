using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.Scheduling
{
    /// <summary>The display type on the scheduling</summary>
    public enum DisplayType
    {
        /// <summary>Free</summary>
        Free = 0,

        /// <summary>Reserved</summary>
        Reserved = 1,

        /// <summary>Occupied</summary>
        Occupied = 2,

        /// <summary>Absent</summary>
        Absent = 3,
    }
}
