/*
 * Records one user's state for a news entry, linked by NewsEntryInx; Shown and Read are flags
 * whose dates may stay null.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using System;

    public class NewsRecipient
    {
        public long Inx { get; set; }

        public long NewsEntryInx { get; set; }

        public string Username { get; set; }

        public bool Shown { get; set; }

        public DateTime? DateShown { get; set; }

        public bool Read { get; set; }

        public DateTime? DateRead { get; set;}
    }
}
