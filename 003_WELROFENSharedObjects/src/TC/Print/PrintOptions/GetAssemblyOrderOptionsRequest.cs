/*
 * Asks for the print options of one assembly order, identified by its number as text.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    [DataContract]
    public class GetAssemblyOrderOptionsRequest : BaseOptionsRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }
}
