/*
 * Request message naming only the ConfigurationName whose product groups are to be selected.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SelectImportProductGroupsRequest : ServiceRequest
  {
    [DataMember]
    public string ConfigurationName { get; set; }
  }
}
