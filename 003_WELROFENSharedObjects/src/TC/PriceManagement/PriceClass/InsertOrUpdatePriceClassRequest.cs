/*
 * Sends price-class data only as a byte array. This class does not fix its layout, so sender and
 * receiver must agree on it.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
{
    [DataContract]
    public class InsertOrUpdatePriceClassRequest : ServiceRequest
    {
        #region auto-properties

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    } // end class InsertOrUpdatePriceClassRequest
} // end namespace WELROFEN.SharedObjects.TC.PriceManagement.PriceClass
