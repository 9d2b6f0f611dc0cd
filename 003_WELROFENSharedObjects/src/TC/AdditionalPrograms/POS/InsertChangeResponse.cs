/*
 * Response that adds the journal end timestamp to the receipt number and failure data of
 * InsertReceiptBaseResponse.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System;
    using System.Runtime.Serialization;
    using Globals.Web;

    #region Response

    [DataContract]
    public class InsertChangeResponse : InsertReceiptBaseResponse
    {
        #region Properties

        [DataMember]
        public DateTime? JournalEndTimeStamp { get; set; }

        #endregion
    }

    #endregion
}
