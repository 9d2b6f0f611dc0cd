using WELROFEN.SmartMethods;

namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// An employee (table MITARBEITER).
    /// </summary>
    public class EmployeeInfo
    {
        [DbField("MITARBEITER", "INX")]
        public double Inx { get; set; }

        [DbField("MITARBEITER", "NUMMER")]
        public long Number { get; set; }

        /// <summary>Full name of the employee.</summary>
        [DbField("MITARBEITER", "NAME")]
        public string Name { get; set; }
    }
}
