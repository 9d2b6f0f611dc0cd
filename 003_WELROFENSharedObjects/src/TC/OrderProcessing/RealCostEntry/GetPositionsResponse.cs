/*
 * Returns the positions as a byte array in CompressedDataSet.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
	public class GetPositionsResponse:ServiceResponse
	{
        [DataMember]        
         public byte[] CompressedDataSet { get; set; }
	}
}
