/*
 * Sends changed user settings as one compressed byte array, named CompressedDataset here rather
 * than CompressedDataSet as elsewhere.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class UpdateUserSettingsRequest : ServiceRequest
    {
        #region dataMember

        [DataMember]
        public byte[] CompressedDataset { get; set; }

        #endregion dataMember
    }
}
