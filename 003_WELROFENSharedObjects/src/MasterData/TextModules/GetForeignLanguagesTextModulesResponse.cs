/*
 * Returns foreign language text modules in the single byte array member CompressedDataSet.
 */
namespace WELROFEN.SharedObjects.MasterData.TextModules
{
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetForeignLanguagesTextModulesResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
