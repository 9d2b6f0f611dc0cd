/*
 * Response contract that adds one serialized flag to ServiceResponse. As a plain bool, the flag
 * reads false whenever the sender leaves it unset.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Whether the comment was saved.
    /// </summary>
    [DataContract]
    public class SetAssemblyOrderPositionCommentResponse : ServiceResponse
    {
        [DataMember]
        public bool CommentSaved { get; set; }
    }
}
