/*
 * Describes one document attachment; each property is serialized as a data member and tagged with
 * a DbField naming DOK_ANHANG and one of its columns.
 */
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    [DataContract]
    public class DocumentData
    {
        [DataMember]
        [DbField("DOK_ANHANG", "NUMMER")]
        public string DocumentNumber { get; set; }

        [DataMember]
        [DbField("DOK_ANHANG", "DOK_INX")]
        public long DocumentIndex { get; set; }

        [DataMember]
        [DbField("DOK_ANHANG", "INX")]
        public long DocumentDataIndex { get; set; }

        [DataMember]
        [DbField("DOK_ANHANG", "DATEINAME")]
        public string DocumentName { get; set; }

        /// <summary>
        /// Stored as a byte, so the type code ranges from 0 to 255.
        /// </summary>
        [DataMember]
        [DbField("DOK_ANHANG", "TYP")]
        public byte DocmentType { get; set; }
    }
}
