using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Asks for the consignment state of an assembly order; either AssemblyOrderInx or
    /// AssemblyOrderNumber must be set.
    /// </summary>
    [DataContract]
    public class GetConsignmentStateRequest : ServiceRequest
    {
        /// <summary>
        /// Index der Fertigung. Kandidat für ReferenceInx(-2) der dispoKommi
        /// Entweder AssemblyOrderInx oder AssemblyOrderNumber muss gesetzt sein!
        /// </summary>
        [DataMember]
        public Int64? AssemblyOrderInx { get; set; }
        /// <summary>
        /// Number of the assembly order, used as the alternative to AssemblyOrderInx.
        /// </summary>
        [DataMember]
        public String AssemblyOrderNumber { get; set; }
    }
}
