/*
 * Holds one supplier's EDIFACT export settings in two parallel groups, one for purchase orders and
 * one for goods movements. Each group has an active flag, interface account and document formats,
 * a transfer method and a target folder, and the goods movement group also has a trigger. The
 * class is marked Serializable rather than declared as a data contract.
 */
namespace WELROFEN.SharedObjects.MasterData.Suppliers
{
	using WELROFEN.Globals.DTO.Edifact;
	using WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact;
	using System;

	[Serializable]
	public class SupplierEdifactSettings
	{
		public long? SupplierNumber { get; set; }
		public bool? ExportPurchaseOrdersActive { get; set; }
        public string ExportPurchaseOrdersInterfaceAccountFormat { get; set; }
        public string ExportPurchaseOrdersDocumentFormat { get; set; }
		public EdifactTransferMethods? ExportPurchaseOrdersTransferMethod { get; set; }
        public string ExportPurchaseOrdersTargetFolder { get; set; }
        /// <summary>
        /// This flag is not nullable, unlike the two active flags, so it is false when nothing sets
        /// it.
        /// </summary>
        public bool ExportPurchaseOrdersWithOwnPdf { get; set; }
		public bool? ExportGoodsMovementsActive { get; set; }
        public string ExportGoodsMovementsInterfaceAccountFormat { get; set; }
        public string ExportGoodsMovementsDocumentFormat { get; set; }
		public EdifactTransferMethods? ExportGoodsMovementsTransferMethod { get; set; }
        public string ExportGoodsMovementsTargetFolder { get; set; }
        public ExportGoodsMovementsPurchaseDeliveryNoteTriggerEnum? ExportGoodsMovementsTrigger { get; set; }
	}
}
