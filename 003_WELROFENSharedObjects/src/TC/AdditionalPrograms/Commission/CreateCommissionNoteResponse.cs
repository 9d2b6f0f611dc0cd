/*
 * Response message returning one nullable 64-bit number, which is null when the sender leaves it
 * unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class CreateCommissionNoteResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Int64? InvoiceNumber { get; set; }

        #endregion
    }
}
