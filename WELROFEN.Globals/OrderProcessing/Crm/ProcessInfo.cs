using WELROFEN.SmartMethods;

namespace WELROFEN.Globals.OrderProcessing.Crm
{
    /// <summary>
    /// A CRM process (a row of VORGANG) that tasks are added to.
    /// </summary>
    public class ProcessInfo
    {
        /// <summary>Key of the process (VG_DETAIL.VG_INX).</summary>
        [DbField("VORGANG", "INX")]
        public double Inx { get; set; }

        /// <summary>Number of the process.</summary>
        [DbField("VORGANG", "VORGANG")]
        public double Vorgang { get; set; }
    }
}
