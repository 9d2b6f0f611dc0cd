/*
 * Request message for the open documents of one company; the company number is nullable and may be
 * omitted, while both inclusion flags are plain booleans that stay false unless set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.VAT
{
    [DataContract]
    public class GetOpenDocumentsRequest : WELROFEN.Globals.Web.ServiceRequest
    {

        /// <summary>
        /// Fmanummer
        /// </summary>
        [DataMember]
        public long? CompanyNumber { get; set; }

        /// <summary>
        /// Rahmenordern mitsuchen.
        /// </summary>
        [DataMember]
        public bool WithFrameOrders { get; set; }

        /// <summary>
        /// Planaufträge mitsuchen.
        /// </summary>
        [DataMember]
        public bool WithPlannedOrders { get; set; }
    }

}
