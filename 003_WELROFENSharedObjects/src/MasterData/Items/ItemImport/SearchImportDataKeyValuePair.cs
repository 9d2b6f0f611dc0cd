/*
 * Plain key-value string pair, carried in RequestRestrictions lists by the import requests.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  public class SearchImportDataKeyValuePair
  {
    public string Key { get; set; }

    public string Value { get; set; }
  }
}
