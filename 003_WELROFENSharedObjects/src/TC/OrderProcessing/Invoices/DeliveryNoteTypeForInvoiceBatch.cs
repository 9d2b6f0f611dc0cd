/*
 * Enum selecting which delivery notes an invoice batch includes, with implicit values 0 to 2.
 */
namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	#region Enumerations

	public enum DeliveryNoteTypeForInvoiceBatch
	{
		AllDeliveryNotes,
		AllDeliveryNotesWithoutRepair,
		OnlyRepairDeliveryNotes
	}

	#endregion
}
