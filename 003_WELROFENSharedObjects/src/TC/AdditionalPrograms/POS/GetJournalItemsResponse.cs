/*
 * Response that can return journal items as a byte array and as a list of JournalItem objects.
 * Both members are serialized, and either may be null.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region Response

    [DataContract]
    public class GetJournalItemsResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

         [DataMember]
         public byte[] CompressedJournalItems { get; set; }

        [DataMember]
        public List<JournalItem> JournalItems { get; set; }

        #endregion
    }

    #endregion
}
