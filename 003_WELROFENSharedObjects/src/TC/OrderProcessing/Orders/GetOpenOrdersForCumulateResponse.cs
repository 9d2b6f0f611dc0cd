/*
 * Returns the open orders available for cumulation as a byte array named as a compressed data set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class GetOpenOrdersForCumulateResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

    }
}
