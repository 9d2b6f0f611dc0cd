/*
 * Response returning search results as one byte array, dsSearchCompressed, the field the download
 * request takes back.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SearchImportItemsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] dsSearchCompressed { get; set; }
  }
}
