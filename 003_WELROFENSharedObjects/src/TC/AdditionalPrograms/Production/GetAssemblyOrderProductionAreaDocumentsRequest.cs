/*
 * Request contract that asks for the production area documents of an assembly order, narrowed by a
 * cost center number. Both identifiers are nullable 64-bit values, so either can be left out of
 * the request.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class GetAssemblyOrderProductionAreaDocumentsRequest : ServiceRequest
    {
        /// <summary>
        /// Index der Fertigung. 
        /// </summary>
        [DataMember]
        public Int64? AssemblyOrderInx { get; set; }

        /// <summary>
        /// Index der Kostenstelle. 
        /// </summary>
        [DataMember]
        public Int64? CostCenterNumber { get; set; }
    }
}
