/*
 * Response data contract whose UpdatedIndices maps each Int64 key to a Boolean flag; the
 * dictionary is null unless assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class AddOrUpdateQuickPartsResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<Int64, Boolean> UpdatedIndices { get; set; }
    }
}
