/*
 * Request contract for the open delivery notes list. It holds the note type, optional from/to
 * ranges for note date and delivery date, an optional organizational unit, a category list and one
 * column flag. The response is an empty subclass.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class OpenDeliveryNotesRequest : BasePrintSourceRequest
    {
        /// <summary>
        /// The members start at 1, so an unset OpenDeliveryNotesType holds 0, which names no
        /// member; set it before the request is sent.
        /// </summary>
        public enum OpenDeliveryNotesTypeEnum
        {
            OpenDeliveryNotesToCustomers = 1,

            OpenConsignmentNotes = 2,

            OpenDeliveryNotesToSuppliers = 3,

            IncompleteDeliveryNotes = 4,

            OpenConsignationDeliveryNotes = 5,

            OpenInternalDeliveryNotes = 6
        }

        [DataMember]
        public OpenDeliveryNotesTypeEnum OpenDeliveryNotesType { get; set; }
        [DataMember]
        public DateTime? DeliveryNoteDateFrom { get; set; }
        [DataMember]
        public DateTime? DeliveryNoteDateTo { get; set; }
        [DataMember]
        public DateTime? DeliveryDateFrom { get; set; }
        [DataMember]
        public DateTime? DeliveryDateTo { get; set; }
        [DataMember]
        public long? OrganizationalUnit { get; set; }
        /// <summary>
        /// A reference type, so it stays null unless the caller assigns a list.
        /// </summary>
        [DataMember]
        public List<string> Categories { get; set; }
        [DataMember]
        public bool WithPurchaseOrderNumber { get; set; }
    }

    [DataContract]
    public class OpenDeliveryNotesResponse : BasePrintSourceResponse
    {
    }
}
