/*
 * Contract for the list of provided material on an assembly order. The request pairs a nullable
 * order index with a separate options object that holds its layout flags, and the response is an
 * empty subclass.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class ListOfProvidedMaterialRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? AssemblyOrderIndex { get; set; }
        /// <summary>
        /// A reference-type member, so it is null unless the caller assigns a
        /// ListOfProvidedMaterialPrintOptions instance.
        /// </summary>
        [DataMember]
        public ListOfProvidedMaterialPrintOptions PrintOptions { get; set; }
    }

    [DataContract]
    public class ListOfProvidedMaterialResponse : BasePrintSourceResponse
    {
    }

    /// <summary>
    /// Option set used by the request above; each flag is a plain bool that defaults to false.
    /// </summary>
    [DataContract]
    public class ListOfProvidedMaterialPrintOptions
    {
        [DataMember]
        public bool WithCompanyLogo { get; set; }
        [DataMember]
        public bool WithSendData { get; set; }
        [DataMember]
        public bool WithSendDataOU { get; set; }
        [DataMember]
        public bool WithSignature { get; set; }
        [DataMember]
        public bool WithItemDescription2 { get; set; }
        [DataMember]
        public bool WithItemDescription3 { get; set; }
        [DataMember]
        public bool OnlyMaterialItems { get; set; }
        [DataMember]
        public bool OrderByItemNumber { get; set; }
    }
}
