/*
 * Response returning the product groups as one byte array named dsSourceCompressed.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class SelectImportProductGroupsResponse: ServiceResponse
  {
    [DataMember]
    public byte[] dsSourceCompressed { get; set; }
  }
}
