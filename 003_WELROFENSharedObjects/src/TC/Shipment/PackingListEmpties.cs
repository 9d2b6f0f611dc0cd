/*
 * Describes a packing list entry with item texts, dimensions, weight, audit stamps and a link to a
 * document, and forms a tree: AssignedPositions holds the document positions placed on it, and
 * AssignedPackingListEmpties holds nested entries of this same type. IsNew and Delete mark an
 * entry for adding or removal, like on PackingListAssignment.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class PackingListEmpties
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public long Number { get; set; }

        /// <summary>
        /// CreateDate and LastEditDate are non-nullable DateTime values, so an unset date travels
        /// as DateTime.MinValue instead of null.
        /// </summary>
        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public string CreateUser { get; set; }

        [DataMember]
        public DateTime LastEditDate { get; set; }

        [DataMember]
        public string LastEditUser { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description1 { get; set; }

        [DataMember]
        public string Description2 { get; set; }

        [DataMember]
        public string Description3 { get; set; }

        [DataMember]
        public decimal? Height { get; set; }

        [DataMember]
        public decimal? Length { get; set; }

        [DataMember]
        public decimal? Width { get; set; }

        [DataMember]
        public decimal? Weight { get; set; }

        /// <summary>
        /// DocumentInx and DocumentType together identify the document the entry belongs to;
        /// DocumentInx is nullable, DocumentType is not.
        /// </summary>
        [DataMember]
        public long? DocumentInx { get; set; }

        [DataMember]
        public PackingListEmptiesDocumentType DocumentType { get; set; }

        [DataMember]
        public long? BEX_NVE_Index { get; set; }

        [DataMember]
        public String NVE { get; set; }

        [DataMember]
        public String PositionNumber { get; set; }

        [DataMember]
        public long? AssignedIndex { get; set; }

        [DataMember]
        public long? ParentPackingListIndex { get; set; }

        [DataMember]
        public List<PackingListAssignment> AssignedPositions { get; set; }

        /// <summary>
        /// The list uses this same type, so entries can nest inside entries to any depth.
        /// </summary>
        [DataMember]
        public List<PackingListEmpties> AssignedPackingListEmpties { get; set; }

        [DataMember]
        public bool IsNew { get; set; }

        [DataMember]
        public bool Delete { get; set; }
    }
}
