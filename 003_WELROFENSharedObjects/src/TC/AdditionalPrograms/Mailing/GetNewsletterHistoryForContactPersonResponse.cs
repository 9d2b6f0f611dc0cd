/*
 * DataContract response returning one byte array, the same shape as
 * GetNewslettersForContactPersonResponse.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class GetNewsletterHistoryForContactPersonResponse : ServiceResponse
    {
        #region Properties

        [DataMember]
        public Byte[] CompressedDataSet { get; set; }

        #endregion
    }
}
