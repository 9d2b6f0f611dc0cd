/*
 * Response returning the converted data as a byte array, a List of ChangedItem entries and an
 * ImportLog string.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class ConvertImportDataSourceResponse : ServiceResponse
  {
    [DataMember]
    public byte[] dsConvertCompressed { get; set; }

    [DataMember]
    public List<ChangedItem> ChangedItems { get; set; }

    [DataMember]
    public string ImportLog { get; set; }
  }
}
