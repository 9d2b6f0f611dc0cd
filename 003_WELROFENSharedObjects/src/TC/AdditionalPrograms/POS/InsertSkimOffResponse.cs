/*
 * Adds the nullable journal end timestamp to the receipt number and failure data of the base
 * response.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System;
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class InsertSkimOffResponse : InsertReceiptBaseResponse
    {
        #region Properties

        [DataMember]
        public DateTime? JournalEndTimeStamp { get; set; }
        #endregion
    }

    #endregion
}
