/*
 * Returns session data as a compressed byte array whose format is agreed outside this class.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetSessionsInfoResponse : ServiceResponse
    {
        #region dataMember

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion dataMember
    }
}
