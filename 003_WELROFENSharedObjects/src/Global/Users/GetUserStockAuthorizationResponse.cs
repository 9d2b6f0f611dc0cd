/*
 * Returns stock authorisations as a compressed byte array, the same carrier type the add-or-update
 * request uses.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class GetUserStockAuthorizationResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion dataMember
    }
}
