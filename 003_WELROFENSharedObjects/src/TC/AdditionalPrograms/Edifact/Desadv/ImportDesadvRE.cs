using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Desadv
{
    /// <summary>
    /// Request to import a delivery advice passed as XML text.
    /// </summary>
    [DataContract]
    public class ImportDesadvRERequest : ServiceRequest
    {
        [DataMember]
        public string InnerXml { get; set; }

        [DataMember]
        public bool Overwrite { get; set; }

        /// <summary>
        /// Wird benutzt, um ein ADRMSGHEADER benutzerfähig(nicht 0) zu machen, sofern der Benutzer noch keine Organisationseinheit hatte
        /// </summary>
        [DataMember]
        public double? OrganisationUnitNumber { get; set; }
    }

    [DataContract]
    public class ImportDesadvREResponse : ServiceResponse
    {
        /// <summary>
        /// Result data set in compressed form.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public bool ErrorCodeExists { get; set; }

        /// <summary>
        /// Null when no import transaction was recorded.
        /// </summary>
        [DataMember]
        public double? TanInx { get; set; }
    }
}
