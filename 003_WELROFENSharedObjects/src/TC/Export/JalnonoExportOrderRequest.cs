using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.Export
{
	/// <summary>
	/// Exports an order to Jalnono, with a delivery address and the positions to include.
	/// </summary>
	[DataContract]
	public class JalnonoExportOrderRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? OrderNumber { get; set; }

		[DataMember]
		public DeliveryAddressTypes DeliveryAddressType { get; set; }

		/// <summary>
		/// Nullable, so a request can leave the delivery address number unset.
		/// </summary>
		[DataMember]
		public long? DeliveryAddressNumber { get; set; }

		[DataMember]
		public List<OrderPosition> Positions { get; set; }

		#endregion Public Properties
	}	
}
