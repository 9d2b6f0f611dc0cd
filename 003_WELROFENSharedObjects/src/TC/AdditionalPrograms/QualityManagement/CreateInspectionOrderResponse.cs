/*
 * Response contract that returns the index of the created inspection order; it stays null when the
 * service sets no value.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    [DataContract]
    public class CreateInspectionOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Id des QMPruefAuftrag
        /// </summary>
        [DataMember]
        public Int64? OrderInx { get; set; }
    }
}
