/*
 * Sends one supplier's EDIFACT settings object so that the service can add or update it.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
	using System.Runtime.Serialization;

	using WELROFEN.Globals.Web;

	[DataContract]
	public class AddOrUpdateEdifactSettingsRequest : ServiceRequest
	{
		[DataMember]
		public SupplierEdifactSettings EdifactSettings { get; set; }
	}
}
