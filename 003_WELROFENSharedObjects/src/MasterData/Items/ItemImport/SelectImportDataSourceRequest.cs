/*
 * Request message sending a raw DataSource byte array with its Filename under a ConfigurationName.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class SelectImportDataSourceRequest : ServiceRequest
  {
    [DataMember]
    public string ConfigurationName { get; set; }

    [DataMember]
    public byte[] DataSource { get; set; }

    [DataMember]
    public string Filename { get; set; }

    /// <summary>
    /// Empty constructor; every property stays null until set.
    /// </summary>
    public SelectImportDataSourceRequest() { }
  }
}
