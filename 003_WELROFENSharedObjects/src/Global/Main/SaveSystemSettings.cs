/*
 * Sends system settings as the byte array CompressedDataSet. The response adds nothing to
 * ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
	[DataContract]
	public class SaveSystemSettingsRequest : ServiceRequest
	{
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}

	[DataContract]
	public class SaveSystemSettingsResponse : ServiceResponse
	{
	}
}
