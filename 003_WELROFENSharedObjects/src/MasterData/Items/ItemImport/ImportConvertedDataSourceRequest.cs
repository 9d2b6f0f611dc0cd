/*
 * Request message importing converted data, sent as one byte array, under the given
 * ConfigurationName.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class ImportConvertedDataSourceRequest : ServiceRequest
  {
    [DataMember]
    public string ConfigurationName { get; set; }

    [DataMember]
    public byte[] dsConvertedCompressed { get; set; }
  }
}
