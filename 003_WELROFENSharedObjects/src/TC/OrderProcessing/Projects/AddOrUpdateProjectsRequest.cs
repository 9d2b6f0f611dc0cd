/*
 * Sends projects to be added or updated as one byte array in CompressedDataSet, the single member
 * this request adds.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class AddOrUpdateProjectsRequest : ServiceRequest
  {
    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays",
      Justification = "By design for serialization.")]
    public byte[] CompressedDataSet { get; set; }
  }
}
