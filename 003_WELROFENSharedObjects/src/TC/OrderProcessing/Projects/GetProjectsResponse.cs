/*
 * Returns projects as one byte array in CompressedDataSet instead of typed members, so the caller
 * has to turn the array back into data itself.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Projects
{
  // Arguments:
  // N/A

  using System.Diagnostics.CodeAnalysis;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetProjectsResponse : ServiceResponse
  {
    [DataMember]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays",
      Justification = "By design for serialization.")]
    public byte[] CompressedDataSet { get; set; }
  }
}
