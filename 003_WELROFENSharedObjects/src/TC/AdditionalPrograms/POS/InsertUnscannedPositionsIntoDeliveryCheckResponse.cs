/*
 * DataContract response with one int count, which is 0 when the sender leaves it unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class InsertUnscannedPositionsIntoDeliveryCheckResponse : ServiceResponse
    {
        #region Properties
        [DataMember]
        public int CountInserted { get; set; }
        #endregion
    }
}
