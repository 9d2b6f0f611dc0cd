using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Checks purchase order proposal rows against existing assembly orders; only rows of type
    /// production demand are considered.
    /// </summary>
    [DataContract]
    public class AssignToExistingAssemblyOrdersRequest : ServiceRequest
    {
        /// <summary>
        /// Enthält die zu überprüfenden Zeilen der Bestellvorschlagsposition (nur mit Typ "Produktionsbedarf")
        /// </summary>
        [DataMember]
        public List<long> PurchaseOrderProposalIndizes { get; set; }
    }
}
