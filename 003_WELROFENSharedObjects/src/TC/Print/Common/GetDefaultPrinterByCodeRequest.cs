using WELROFEN.Globals.Print;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    /// <summary>
    /// Looks up a default printer of a given type for a user, an employee number or an organisation
    /// unit.
    /// </summary>
    [DataContract]
    public class GetDefaultPrinterByCodeRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the type of default printer
        /// </summary>
        [DataMember]
        public DefaultPrinterType DefaultPrinterType { get; set; }
        
        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        [DataMember]
        public string USER { get; set; }

        /// <summary>
        /// Gets or sets the employee number.
        /// </summary>
        [DataMember]
        public long? EmployeeNumber { get; set; }

        /// <summary>
        /// Gets or sets the organisation unit.
        /// </summary>
        [DataMember]
        public long? OrganisationUnit { get; set; }
    }
}
