/*
 * Pairs one order position index with a decimal quantity, the item type of the Jalnono export
 * order's Positions list.
 */
namespace WELROFEN.SharedObjects.TC.Export
{
	public class OrderPosition
	{
		#region Public Properties

		public long AposIndex { get; set; }
		public decimal Quantity { get; set; }

		#endregion Public Properties
	}
}
