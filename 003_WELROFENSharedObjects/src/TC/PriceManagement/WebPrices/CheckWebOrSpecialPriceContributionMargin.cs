/*
 * Request and response for checking a web or special price's contribution margin. The request
 * gives an item number, an OU number and optional prices including and excluding tax. The response
 * returns one OK flag.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;

namespace WELROFEN.SharedObjects.TC.PriceManagement.WebPrices
{
    [DataContract()]
    public class CheckWebOrSpecialPriceContributionMarginResponse : ServiceResponse
    {
        /// <summary>
        /// Plain bool, so it reads false unless the service sets it.
        /// </summary>
        [DataMember()]
        public Boolean OK { get; set; }   
    }


    [DataContract()]
    public class CheckWebOrSpecialPriceContributionMarginRequest : ServiceRequest
    {
        [DataMember()]
        public String ItemNumber { get; set; }

        /// <summary>
        /// A non-nullable long, so an unset OU number arrives as 0.
        /// </summary>
        [DataMember()]
        public long OUNumber { get; set; }

        /// <summary>
        /// Either price may be null, which lets a caller send only one of them.
        /// </summary>
        [DataMember()]
        public Decimal? PriceInclusive { get; set; }

        [DataMember()]
        public Decimal? PriceExclusive { get; set; }
    }
}
