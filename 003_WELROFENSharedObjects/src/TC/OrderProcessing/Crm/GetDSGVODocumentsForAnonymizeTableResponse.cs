using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    /// <summary>
    /// The dataset comes compressed and must be decompressed before use.
    /// </summary>
    [DataContract]
    public class GetDSGVODocumentsForAnonymizeTableResponse : ServiceResponse
    {
        /// <summary>
        /// Dataset mit allen Treffern dieser Anfrage (ID19.Anonymisierung.GetDSVGOAnonymizeData).
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
