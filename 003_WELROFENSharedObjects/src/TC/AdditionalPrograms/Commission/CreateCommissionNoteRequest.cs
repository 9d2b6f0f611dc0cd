/*
 * Request message with two nullable 64-bit numbers, so either one can be sent as null rather than
 * as zero.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class CreateCommissionNoteRequest : ServiceRequest
    {
        #region Properties

        [DataMember]
        public Int64? CommissionNumber { get; set; }

        [DataMember]
        public Int64? OrganisationNumber { get; set; }

        #endregion
    }
}
