/*
 * Wire contracts for adding positions to a purchase delivery note. The request names the note by
 * number or by index, both nullable, and carries the items to add. The response returns the note
 * identifiers and a list of position indexes.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
	[DataContract()]
	public class AddPurchaseDeliveryNotePositionsRequest : ServiceRequest
	{
		[DataMember()]
		public long? PurchaseDeliveryNoteNumber { get; set; }

		[DataMember()]
		public long? PurchaseDeliveryNoteInx { get; set; }

		[DataMember()]
		public List<AddPurchaseDeliveryNotePositionItem> Items { get; set; }
	}

	[DataContract()]
	public class AddPurchaseDeliveryNotePositionsResponse : ServiceResponse
	{
		[DataMember()]
		public long? PurchaseDeliveryNoteNumber { get; set; }

		[DataMember()]
		public long? PurchaseDeliveryNoteInx { get; set; }

		[DataMember()]
		public List<long> PosInxList { get; set; }
	}
}
