/*
 * Returns the automatically generated documents packed into one opaque byte array, rather than as
 * typed objects.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.AutomaticGeneratedDocuments
{
    [DataContract]
    public class GetAutomaticGeneratedDocumentsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

   
}
