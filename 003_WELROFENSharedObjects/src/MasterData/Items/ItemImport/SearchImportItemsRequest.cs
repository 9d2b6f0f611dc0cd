/*
 * Request message searching import items under a ConfigurationName, with a RequestType string and
 * a List of key-value RequestRestrictions, the inputs the download request also takes.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SearchImportItemsRequest : ServiceRequest
  {
    [DataMember]
    public string ConfigurationName { get; set; }

    [DataMember]
    public string RequestType { get; set; }

    [DataMember]
    public List<SearchImportDataKeyValuePair> RequestRestrictions { get; set; }
  }
}
