using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Antwort des Bonuskampagnen-Meta-Objekt
    /// </summary>
    [DataContract]
    public class GetConditionFieldsResponse : ServiceResponse
    {
        /// <summary>
        /// Liste der verfügbaren Kriterien zwischen den Ausdrücken
        /// </summary>
        [DataMember]
        public List<string> Criteria { get; set; }

        /// <summary>
        /// Mit dem Tabellen- name (Key) erhält der Client die Spaltennamen
        /// </summary>
        [DataMember]
        public Dictionary<string, List<string>> ConditionFields { get; set; }
    }
}
