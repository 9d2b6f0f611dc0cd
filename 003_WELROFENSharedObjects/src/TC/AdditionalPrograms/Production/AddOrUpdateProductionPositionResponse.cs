using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Response to adding or updating a production position; ProductionPosInx is only filled when a
    /// new consumption was created.
    /// </summary>
    [DataContract]
    public class AddOrUpdateProductionPositionResponse : ServiceResponse
    {
        /// <summary>
        /// Tells whether the consumption could be booked.
        /// </summary>
        [DataMember]
        public bool ConsumptionOK { get; set; }
        /// <summary>
        /// Positions Inx des neu angelegten Verbrauchs (nur Anlage / nicht Aktualisierung)
        /// </summary>
        [DataMember]
        public long? ProductionPosInx { get; set; }
    }
}
