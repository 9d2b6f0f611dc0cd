/*
 * Response returning the downloaded source data as one byte array, dsSourceCompressed.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class DownloadImportItemsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] dsSourceCompressed { get; set; }
  }
}
