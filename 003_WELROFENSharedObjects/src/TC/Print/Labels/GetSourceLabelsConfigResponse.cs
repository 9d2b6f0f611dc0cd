using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.Labels
{
    /// <summary>
    /// DataContract for GetSourceLabelsConfigResponse 
    /// </summary>
    [DataContract]
    public class GetSourceLabelsConfigResponse : ServiceResponse
    {
        /// <summary>
        /// Gets or sets the dataset containing documents labels config information.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
