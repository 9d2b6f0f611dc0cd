/*
 * Returns the cost center time recording result as one byte array, which is its only data member.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Antwort für die Kostenstellenzeiterfassung
    /// </summary>
    [DataContract]
    public class CostCenterTimeRecordingResponse : ServiceResponse
    {
        /// <summary>
        /// The array stays null unless the service fills it; this contract does not build or read
        /// the bytes.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
