/*
 * Holds one log book entry: a nullable numeric Number, table and column names, and free text.
 * AddLogEntriesRequest sends these in batches.
 */
using System;
using System.Runtime.Serialization;


namespace WELROFEN.SharedObjects.TC.Common
{
    public class LogBookEntry
    {
        [DataMember]
        public Double? Number { get; set; }
        [DataMember]
        public string Table { get; set; }
        [DataMember]
        public string Column { get; set; }
        [DataMember]
        public string Text { get; set; }
    }
}
