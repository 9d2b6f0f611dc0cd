/*
 * Request and response for creating a contribution-margin-undershot logbook entry. The request
 * carries an index, optional inclusive and exclusive prices, and the computer and program names.
 * The response reports whether the entry was inserted.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;

namespace WELROFEN.SharedObjects.TC.PriceManagement.WebPrices
{
    [DataContract()]
    public class CreateContributionMarginUndershotLogbookEntryResponse : ServiceResponse
    {
        [DataMember()]
        public Boolean Inserted { get; set; }   
    }


    [DataContract()]
    public class CreateContributionMarginUndershotLogbookEntryRequest : ServiceRequest
    {
        /// <summary>
        /// A non-nullable long, so an unset index arrives as 0.
        /// </summary>
        [DataMember()]
        public long Index { get; set; }

        [DataMember()]
        public Decimal? PriceInclusive { get; set; }

        [DataMember()]
        public Decimal? PriceExclusive { get; set; }

        /// <summary>
        /// Plain strings, null unless set, recorded with the entry alongside ProgramName.
        /// </summary>
        [DataMember()]
        public String ComputerName { get; set; }

        [DataMember()]
        public String ProgramName { get; set; }
    }
}
