/*
 * Plain data class for one news item with text, category, priority and creator. Inx is nullable
 * while CreationDate is not, so an entry can exist without an index but always has a date value.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    using System;

    public class NewsEntry
    {
        public long? Inx { get; set; }

        public string Description { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreationUser { get; set; }

        public string Category { get; set; }

        public int Priority { get; set; }

        public string Message { get; set; }

        public int Recipients { get; set; }
    }
}
