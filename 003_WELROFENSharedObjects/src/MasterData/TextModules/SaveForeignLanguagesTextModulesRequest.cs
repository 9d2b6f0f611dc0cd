/*
 * Sends foreign language text modules to be saved, in the byte array member CompressedDataSet.
 */
namespace WELROFEN.SharedObjects.MasterData.TextModules
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class SaveForeignLanguagesTextModulesRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
