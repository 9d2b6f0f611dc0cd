/*
 * A header record for a delivery note, holding its numbers, customer, status, total, positions and
 * messages. It is a plain class without data contract attributes.
 */
using WELROFEN.Globals;
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact
{
    public class DeliveryNoteHeader
    {
        public Nullable<long> DeliveryNoteNumber { get; set; }
        public Nullable<long> OrderNumber { get; set; }
        public bool IsNew { get; set; }
        public string PartnerOrderNumber { get; set; }
        public string PartnerDeliveryNoteNumber { get; set; }
        public Nullable<DateTime> CreationDate { get; set; }
        public Nullable<Int64> CustomerNumber { get; set; }
        public String CustomerName { get; set; }
        public Nullable<DeliveryNoteHeaderStatus> Status { get; set; }
        public Nullable<Decimal> TotalPrice { get; set; }
        public string Filename { get; set; }
        public List<DeliveryNotePosition> Positions { get; set; }
        public List<Message> Messages { get; set; }
        /// <summary>
        /// Creates Messages on first use, so the list stays null until a message is added. On a
        /// fresh header, the first call leaves one entry and a second call makes two.
        /// </summary>
        public void AddMessage(Message message)
        {
            if (Messages == null)
            {
                Messages = new List<Message>();
            }
            Messages.Add(message);
        }
    }
}
