/*
 * Response contract returning a user's scan dates, each paired with an identifier, plus an
 * optional separate LastDate value.
 */
using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class GetScanDatesByUserResponse : ServiceResponse
    {
        [DataMember]
        public List<ScanDateAndId> Dates { get; set; }

        [DataMember]
        public DateTime? LastDate { get; set; }
    }
}
