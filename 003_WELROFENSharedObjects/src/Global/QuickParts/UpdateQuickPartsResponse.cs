/*
 * Response data contract mapping each Int64 key to a Boolean flag, the same shape as
 * AddOrUpdateQuickPartsResponse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class UpdateQuickPartsResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<Int64, Boolean> UpdatedIndices { get; set; }
    }
}
