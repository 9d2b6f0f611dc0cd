/*
 * Response returning the import outcome as a single ImportLog string.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class ImportConvertedDataSourceResponse : ServiceResponse
  {
    [DataMember]
    public string ImportLog { get; set; }
  }
}
