/*
 * Lists the stock authorisation entries to delete by their Indexe values; a null list and an empty
 * one are distinct.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class DeleteUserStockAuthorizationRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public List<long> Indexe { get; set; }

        #endregion dataMember
    }
}
