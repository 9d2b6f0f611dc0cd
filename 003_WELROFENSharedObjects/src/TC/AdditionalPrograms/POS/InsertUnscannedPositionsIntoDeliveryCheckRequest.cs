/*
 * DataContract request with two numbers typed as double; a double holds whole numbers exactly only
 * up to 2^53.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class InsertUnscannedPositionsIntoDeliveryCheckRequest : ServiceRequest
    {

        #region Properties
        [DataMember]
        public double PosNumber { get; set; }

        [DataMember]
        public double ReceiptNumber { get; set; }

        #endregion

    }
}
