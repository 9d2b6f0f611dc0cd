/*
 * Response returning the selected source data as one byte array, dsSourceCompressed.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SelectImportDataSourceResponse: ServiceResponse
  {
    [DataMember]
    public byte[] dsSourceCompressed { get; set; }
  }
}
