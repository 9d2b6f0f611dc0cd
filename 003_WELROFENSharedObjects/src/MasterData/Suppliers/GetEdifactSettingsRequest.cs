/*
 * Asks for the EDIFACT settings of the supplier given by a nullable supplier number.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class GetEdifactSettingsRequest : ServiceRequest
	{
		[DataMember]
		public long? SupplierNumber { get; set; }
	}
}
