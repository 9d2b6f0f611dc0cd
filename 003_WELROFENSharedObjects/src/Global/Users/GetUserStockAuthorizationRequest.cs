/*
 * Asks for the stock authorisations of one user; UserName wraps a plain backing field and adds no
 * checks, so null passes through.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class GetUserStockAuthorizationRequest : ServiceRequest
    {
        #region dataMember

        private string _UserName;

        [DataMember]
        public string UserName
        {
            get => _UserName;
            set => _UserName = value;
        }

        #endregion dataMember
    }
}
