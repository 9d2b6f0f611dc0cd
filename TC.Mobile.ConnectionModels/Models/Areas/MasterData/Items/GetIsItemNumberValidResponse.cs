/*
 * Response contract extending ServiceResponse with the one flag that answers
 * GetIsItemNumberValidRequest.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Whether the item number exists.
    /// </summary>
    [DataContract]
    public class GetIsItemNumberValidResponse : ServiceResponse
    {
        /// <summary>
        /// A plain bool, so it is sent as false when never set.
        /// </summary>
        [DataMember]
        public bool ItemNumberValid { get; set; }
    }
}
