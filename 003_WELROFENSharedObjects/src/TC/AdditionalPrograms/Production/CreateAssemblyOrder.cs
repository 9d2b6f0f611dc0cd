/*
 * Groups the service contracts for creating an assembly order and for deleting an order or its
 * definition, material transfer or production positions. Each operation is a
 * ServiceRequest/ServiceResponse pair in its own region. Creation takes the item, the quantity and
 * many optional settings, and it answers with a list of CreatedAssemblyOrderItem, so one call can
 * report several orders. The delete requests address the order by number and pick positions
 * through FaPosinxList. The order delete and the definition position delete each return a flag
 * named for a sub-assembly order that has production or transfer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    #region Request Response for TC_AdditionalPrograms_CreateAssemblyOrder
    [DataContract]
    public class CreateAssemblyOrderRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string AssemblyOrderAssignmentType { get; set; }

        /// <summary>
        /// Quantity is a plain decimal, so a request that never sets it sends 0 rather than leaving
        /// it out.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public long? Aposinx { get; set; }

        [DataMember]
        public bool WithSubAssemblies { get; set; }

        [DataMember]
        public bool WithAvailabilityCheck { get; set; }

        [DataMember]
        public string DefinitionItemNumber { get; set; }

        [DataMember]
        public bool FirstLevelCustomRelatedOtherStockRelated { get; set; }

        [DataMember]
        public long? OrgUnit { get; set; }

        [DataMember]
        public long? ProjectNumber { get; set; }

        [DataMember]
        public bool CheckAvailabilityForFirstAssemblyOrder { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }


        [DataMember]
        public long? PostingStockNumber { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string Variante { get; set; }

        [DataMember]
        public bool IsPlannedOrder { get; set; }

        [DataMember]
        public long? SupplierNumber { get; set; }

        [DataMember]
        public bool WithSerialNumberGeneration { get; set; }

        [DataMember]
        public long? SerialNumberRegionInx { get; set; }

        [DataMember]
        public string ParentAssemblyOrderNumber { get; set; }

        /// <summary>
        /// FaPosinx here and Aposinx above are separate nullable long indexes. The contract does
        /// not tie them together, so either can be sent alone.
        /// </summary>
        [DataMember]
        public long? FaPosinx { get; set; }

        [DataMember]
        public string ManufacturingAssemblyOrderNumber { get; set; }

        [DataMember]
        public DateTime? BeginDate { get; set; }

        [DataMember]
        public bool ManualEntry { get; set; }

        /// <summary>
        /// A list, so several proposal indexes can be handed over in one create call; null and an
        /// empty list are both possible values.
        /// </summary>
        [DataMember]
        public List<long> PurchaseOrderProposalInx { get; set; }

        [DataMember]
        public string RepairSourceAssemblyOrder { get; set; }

        [DataMember]
        public string RepairSerialLotNumber { get; set; }
    }


    [DataContract]
    public class CreateAssemblyOrderResponse : ServiceResponse
    {
        /// <summary>
        /// An entry may lack its index or its order number, because both are nullable in
        /// CreatedAssemblyOrderItem.
        /// </summary>
        [DataMember]
        public List<CreatedAssemblyOrderItem> CreatedAssemblyOrders { get; set; }
    }

    /// <summary>
    /// A plain class without serialization attributes; it reaches callers only as an element of
    /// CreatedAssemblyOrders.
    /// </summary>
    public class CreatedAssemblyOrderItem 
    {
        public string AssemblyOrderNumber { get; set; }

        public long? AssemblyOrderInx { get; set; }

        public long? OrderNumber { get; set; }
    }
    #endregion

    #region Request Response for TC_AdditionalPrograms_DeleteAssemblyOrder
    [DataContract]
    public class DeleteRequest : ServiceRequest
    {
        /// <summary>
        /// The order can be named by number, by the nullable index, or by both; the types allow any
        /// of these combinations.
        /// </summary>
        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public long? AssemblyOrderInx { get; set; }

        [DataMember]
        public bool WithDeleteSubAssemblyOrders { get; set; }
    }

    [DataContract]
    public class DeleteResponse : ServiceResponse
    {
        /// <summary>
        /// DataMember sets no Name here, so the property name is the serialized member name.
        /// Renaming it changes what clients on the other side receive.
        /// </summary>
        [DataMember]
        public bool SubAssemmblyOrderHasProductionOrTransfer { get; set; }
    }
    #endregion

    #region Request Response for TC_AdditionalPrograms_DeleteDefinitionPositions
    [DataContract]
    public class DeleteDefinitionPositionsRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        /// <summary>
        /// Selects the positions inside the order given by AssemblyOrderNumber. The material
        /// transfer and production position requests below use the same pair of fields.
        /// </summary>
        [DataMember]
        public List<long> FaPosinxList { get; set; }

        [DataMember]
        public bool WithDeleteSubAssemblyOrders { get; set; }

        [DataMember]
        public bool SkipSetIndividualAssemblyOrder { get; set; }
    }

    [DataContract]
    public class DeleteDefinitionPositionsResponse : ServiceResponse
    {
        [DataMember]
        public bool SubAssemblyOrderHasProductionOrTransfer { get; set; }
    }

    #endregion

    #region Request Response for TC_AdditionalPrograms_DeleteMaterialTransferPositions
    [DataContract]
    public class DeleteMaterialTransferPositionsRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public List<long> FaPosinxList { get; set; }
    }

    /// <summary>
    /// Like DeleteProductionPositionResponse, it adds nothing to ServiceResponse.
    /// </summary>
    [DataContract]
    public class DeleteMaterialTransferPositionsResponse : ServiceResponse
    {
    }
    #endregion

    #region Request Response for TC_AdditionalPrograms_DeleteProductionPosition
    [DataContract]
    public class DeleteProductionPositionRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public List<long> FaPosinxList { get; set; }
    }

    [DataContract]
    public class DeleteProductionPositionResponse : ServiceResponse
    {
    }
    #endregion
}
