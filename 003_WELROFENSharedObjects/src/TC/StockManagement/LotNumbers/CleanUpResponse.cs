/*
 * Returns one CleanUpResultItem per work item, each with a description, a done text, a success
 * flag and its own messages, plus an optional inventory number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    [DataContract]
    public class CleanUpResponse : ServiceResponse
    {
        /// <summary>
        /// Messages for each entry in CleanUpResultItem
        /// </summary>
        [DataMember]
        public List<CleanUpResultItem> WorkItems { get; set; }

        [DataMember]
        public long? InventoryNumber { get; set; }
    }

    /// <summary>
    /// Not marked DataContract, so every public property is serialized.
    /// </summary>
    public class CleanUpResultItem
    {
        public string Description { get; set; }

        public string DoneText { get; set; }
        public bool Success { get; set; }
        public List<Message> Messages { get; set; }
    }
}
