using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Response to the missing parts overview; RequestId echoes the one from the request so answers
    /// can be matched.
    /// </summary>
    [DataContract]
    public class GetAssemblyOrderFailurePartsOverviewResponse : ServiceResponse
    {
        /// <summary>
        /// Identifizierer des Requests
        /// </summary>
        [DataMember]
        public System.Guid RequestId { get; set; }  
        /// <summary>
        /// Serialisierte Form des DataSet als byte[]-Array
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
