using System.Data;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Adds or updates production positions from the tables and columns in DsUpdate; the bool flags
    /// are false unless set, so stock checking, automatic assignment and overproduction are off by
    /// default.
    /// </summary>
    [DataContract]
    public class AddOrUpdateProductionPositionRequest : ServiceRequest
    {
        /// <summary>
        /// Dataset enthält die zu aktualisierenden Tabellen und Spalten als DataSet
        /// </summary>
        [DataMember]
        public DataSet DsUpdate { get; set; }
        /// <summary>
        /// Prüfung der Verfügbarkeit der Positionen im Lager
        /// </summary>
        [DataMember]
        public bool CheckStockAvailability { get; set; }
        /// <summary>
        /// Automatische Zuweisung der zu buchenden Mengen
        /// </summary>
        [DataMember]
        public bool AutomaticAssignment { get; set; }
        /// <summary>
        /// Text enthält detailierte Informationen über die gebuchten Mengen im Lager
        /// </summary>
        [DataMember]
        public string BookingInfo { get; set; }
        /// <summary>
        /// Anpassen der Verbrauchsmenge, obwohl nicht genügend im Lager vorhanden ist
        /// </summary>
        [DataMember]
        public bool ForceOverProduction { get; set; }
    }
}
