/*
 * Sends a price list profile as a compressed data set, with a nullable Index and an IsNewProfile
 * flag that stays false unless set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class AddOrUpdatePriceListProfileRequest : Globals.Web.ServiceRequest
	{
        [DataMember]
		public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public long? Index { get; set; }

		[DataMember]
		public bool IsNewProfile { get; set; }
	}
}
