/*
 * Returns the result of an invoice export: a list of message texts, an optional booking number, an
 * error flag, and whether any accountings exist.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Accounting;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    public class ExportInvoicesResponse : ServiceResponse
    {
        private List<MessageText> _Messages;
        private long? _BookingNumber;

        /// <summary>
        /// Messages has no DataMember attribute, unlike the other members of this class.
        /// </summary>
        public List<MessageText> Messages
        {
            get { return this._Messages; }
            set { this._Messages = value; }
        }

        /// <summary>
        /// BookingNumber is nullable and stays null when no number is set.
        /// </summary>
        [DataMember]
        public long? BookingNumber
        {
            get { return this._BookingNumber; }
            set { this._BookingNumber = value; }
        }

        [DataMember]
        public bool Error { get; set; }

        [DataMember]
        public bool ExistsAccountings { get; set; }
    }
}
