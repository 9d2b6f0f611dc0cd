namespace WELROFEN.SharedObjects.TC.Common
{
    /// <summary>
    /// Defines all profiling criterion codes which will be used in TC.
    /// </summary>
    public enum ProfilingCriterionCode
    {
        /// <summary>
        /// CRM process profiling criterion.
        /// </summary>
        CrmProcess = 1,

        /// <summary>
        /// Project profiling criterion.
        /// </summary>
        Project = 2,

        /// <summary>
        /// Customer profiling criterion.
        /// </summary>
        Customer = 3,

        /// <summary>
        /// Article profiling criterion.
        /// </summary>
        Item = 4,

        /// <summary>
        /// Hotline profiling criterion.
        /// </summary>
        Hotline = 5,

        /// <summary>
        /// Production profiling criterion.
        /// </summary>
        Production = 6,

        /// <summary>
        /// Repair order profiling criterion
        /// </summary>
        RepairOrder = 7,

        /// <summary>
        /// Order Position profiling criterion
        /// </summary>
        OrderPosition = 8,

        /// <summary>
        /// Contactperson profiling criterion.
        /// </summary>
        ContactPerson = 9
    }
}
