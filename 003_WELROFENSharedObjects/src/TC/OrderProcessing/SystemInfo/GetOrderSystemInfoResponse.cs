using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.ServiceModel;

// 21.03.2019 generiert aus einer Stored Procedure

namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
{
    /// <summary>
    /// Result rows in compressed form.
    /// </summary>
    [DataContract]
    public class GetOrderSystemInfoResponse : ServiceResponse
    {
        #region properties

        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion

    } // end class GetOrderSystemInfoResponse
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.SystemInfo
