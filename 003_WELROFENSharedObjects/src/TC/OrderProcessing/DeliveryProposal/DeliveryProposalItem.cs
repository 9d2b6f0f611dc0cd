using System.Collections.Generic;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    /// <summary>
    /// One line of a delivery proposal. It is a plain class without DataContract, so its public
    /// properties are serialised by their names.
    /// </summary>
    public class DeliveryProposalItem
    {
        public string ItemNumber { get; set; }
        /// <summary>
        /// Nullable, so an item with no stock or stock location assigned carries null.
        /// </summary>
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        public string StockLocationName { get; set; }
        /// <summary>
        /// A non-nullable int, so an unset value arrives as 0.
        /// </summary>
        public int SortCode { get; set; }
        /// <summary>
        /// lieferbare Menge - DeliverableQuantity(DisplayQty)PositionDependent
        /// (in der Stocklocation auf der die Positionsmenge auf den verschiedenen Lagerplätzen aufgeteilt ist!)
        /// </summary>
        public decimal DeliverableQuantity { get; set; }
        public string QuantityUnit { get; set; }
        /// <summary>
        /// lieferbare Menge in VPE - DeliverableQuantity
        /// (in der Stocklocation auf der die Positionsmenge auf den verschiedenen Lagerplätzen aufgeteilt ist!)
        /// </summary>
        public decimal? DeliverableQuantityInPackagingUnit { get; set; }
        /// <summary>
        /// Verpackungseinheit - PackageType
        /// </summary>
        public string PackagingUnit { get; set; }
        /// <summary>
        /// Verpackungsmenge - PackageUOMQty
        /// </summary>
        public decimal? PackagingUnitContent{ get; set; }   
        /// <summary>
        /// offene Menge in Erfassungsmengeneinheit - DisplayQty
        /// </summary>
        public decimal OpenQuantity { get; set; }               
        public string ItemDescription { get; set; }

        /// <summary>
        /// Ist Artikel chargenpflichtig? - StckmPatNr - Lot Handling enabled
        /// </summary>
        public bool IsLotMandatory { get; set; }
        /// <summary>
        /// Ist Artikel seriennummernpflichtig - StckmPatNrVK - Serial Number Handling enabled - kann auch über SerialNumberHandling > 0 geliefert werden
        /// </summary>
        public bool IsSerialMandatory { get; set; }

        /// <summary>
        /// Serial Numbers will be explicit scanned for sales (no automatic batchwise sales transaction for serial numbered items)
        /// </summary>
        public bool IsSerialForSaleMandatory { get; set; }

        public string MasterDataItemDescription1 { get; set; }
        public string MasterDataItemDescription2 { get; set; }
        public string MasterDataItemDescription3 { get; set; }

        public string ItemType { get; set; }
        public bool IsItemWithoutScan { get; set; }

        /// <summary>
        /// Scanmenge in Erfassungsmengeneinheit
        /// </summary>
        public decimal ScannedQuantity { get; set; }
        public string DeliveryTerms { get; set; }
        public string ShippingType { get; set; }
        public string ShippingInfo { get; set; }
        /// <summary>
        /// Several orders can feed the same item line.
        /// </summary>
        public List<long> OrderNumbers { get; set; }

        public string LotNumber { get; set; }
        public string GTIN { get; set; }
    }
}
