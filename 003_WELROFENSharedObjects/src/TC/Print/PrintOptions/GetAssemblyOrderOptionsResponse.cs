/*
 * Returns print options for an assembly order, adding the order index, supplier and production
 * email fields to the shared option response.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    [DataContract]
    public class GetAssemblyOrderOptionsResponse : BaseOptionsResponse
    {
        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public string EMailProduction { get; set; }

        [DataMember]
        public string EMailProductionCC { get; set; }

        /// <summary>
        /// Option values travel as a plain string array.
        /// </summary>
        [DataMember]
        public string[] PrintOptionsArray { get; set; }
    }
}
