/*
 * Reply to a select list request, carrying its entries beside the inherited status and messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Global
{
    /// <summary>
    /// Entries of a select list.
    /// </summary>
    [DataContract]
    public class GetSelectListResponse : ServiceResponse
    {
        [DataMember]
        public List<SelectListEntry> SelectList { get; set; }
    }
}
