/*
 * Request message for downloading import items under a ConfigurationName, carrying search data as
 * bytes, two content-download flags, a RequestType and key-value RequestRestrictions.
 */
namespace WELROFEN.SharedObjects.MasterData.Items.ItemImport
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class DownloadImportItemsRequest : ServiceRequest
  {
    [DataMember]
    public string ConfigurationName { get; set; }

    [DataMember]
    public byte[] dsSearchCompressed { get; set; }

    [DataMember]
    public bool WithContentDownload { get; set; }

    [DataMember]
    public bool WithExtendedContentDownload { get; set; }

    [DataMember]
    public string RequestType { get; set; }

    [DataMember]
    public List<SearchImportDataKeyValuePair> RequestRestrictions { get; set; }

    /// <summary>
    /// Nullable unlike the two other download flags, so a caller can leave it unset.
    /// </summary>
    [DataMember]
    public bool? WithItemPicturesDownload { get; set; }
  }
}
