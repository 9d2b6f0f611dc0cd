/*
 * Returns the profile fields packed into one compressed data set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class GetPriceListProfileFieldsResponse : Globals.Web.ServiceResponse
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
}
