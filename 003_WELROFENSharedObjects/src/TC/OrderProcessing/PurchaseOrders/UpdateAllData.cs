using System.Linq;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	/// <summary>
	/// [!] No IsLocked() due usage by third-party services
	/// </summary>
	[DataContract()]
	public class UpdateAllDataRequest : AutomatedTaskServiceRequest
	{

		//Transfer > Transfer Purchase Order Proposal
		[DataMember()]
		public bool IsNewPurchaseOrder { get; set; }

		//Electronic Order Report > Third Party Order - Update DeliveryDate from Purchase Order Proposal column
		[DataMember()]
		public bool WithUpdateDeliveryDateInPositions { get; set; }

		/// <summary>
		/// Travels independently of WithUpdateDeliveryDateInPositions; either flag can be set on
		/// its own.
		/// </summary>
		[DataMember()]
		public bool WithUpdateDeliveryDateOkInPositions { get; set; }

		/// <summary>
		/// The whole save set goes in one compressed block; the name is kept lower-case because it
		/// is also the data member name on the wire.
		/// </summary>
		[DataMember()]
		public byte[] dsSaveCompressed { get; set; }
	}




	[DataContract()]
	public class UpdateAllDataResponse : AutomatedTaskServiceResponse
	{
		/// <summary>
		/// Tells the client to reload its positions after the save.
		/// </summary>
		[DataMember()]
		public bool ReloadPositions { get; set; }

		[DataMember()]
		public bool ReFill { get; set; }

	}
}
