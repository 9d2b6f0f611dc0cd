/*
 * Request message importing item pictures from source data sent as bytes, under a
 * ConfigurationName.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class ImportItemPictureRequest : ServiceRequest
  {
    [DataMember]
    public string ConfigurationName { get; set; }

    [DataMember]
    public byte[] dsSourceCompressed { get; set; }
  }
}
