/*
 * Returns the price list profiles packed into one compressed data set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class GetPriceListProfilesResponse : Globals.Web.ServiceResponse
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
}
