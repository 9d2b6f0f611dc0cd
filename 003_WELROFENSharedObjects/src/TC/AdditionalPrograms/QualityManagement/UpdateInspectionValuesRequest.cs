using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Beschreibt eine ServiceSchnittstelle. Der Request soll die Menge der Chargen/Losnummern bzw. der Seriennummern erhöhen oder verringern
    /// </summary>
    [DataContract]
    public class UpdateInspectionValuesRequest : ServiceRequest
    {
        /// <summary>
        /// Critera - RC010(Chargen/Losnummern), RC320(Seriennummern)
        /// </summary>
        [DataMember]
        public string  Critera { get; set; }
        /// <summary>
        /// Die zu ändernde Logistikvorgangsposition-Id - muss > 0 sein
        /// </summary>
        [DataMember]
        public Int64 WorkingProcessInx { get; set; }
        /// <summary>
        /// true - Reduzieren einer Charge/Losnummer bzw Seriennummer
        /// false - Erhöhen einer Charge/Losnummer bzw Seriennummer
        /// </summary>
        [DataMember]
        public bool Delete { get; set; }
    }
}
