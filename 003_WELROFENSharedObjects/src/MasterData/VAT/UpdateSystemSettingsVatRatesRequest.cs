using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    /// <summary>
    /// Request to replace the VAT rates in system settings for one company.
    /// </summary>
    [DataContract]
    public class UpdateSystemSettingsVatRatesRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Fmanummer
        /// </summary>
        [DataMember]
        public long? CompanyNumber { get; set; }

        /// <summary>
        /// Neue USt-Sätze
        /// </summary>
        [DataMember]
        public List<decimal?> NewVatRates { get; set; }

        /// <summary>
        /// Script holt sich diese vom Client zurück
        /// </summary>
        [DataMember]
        public List<string> Protocol { get; set; }
    }

}
