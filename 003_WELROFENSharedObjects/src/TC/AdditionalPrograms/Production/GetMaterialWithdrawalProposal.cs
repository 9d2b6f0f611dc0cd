/*
 * Defines the read side of material withdrawal proposals. The request filters assembly orders by
 * proposal number, stocks, order, employee, item, print state, organizational units, cost centers
 * and three date ranges for start, info and end. The response holds the matching rows and the
 * stocks used. Each row is a GetMaterialWithdrawalProposalItem, the same type the create response
 * returns. Rows nest through MaterialWithdrawalProposalSubItems, so the result forms a tree rather
 * than a flat list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{    
    /// <summary>
    /// Has no serialization attributes of its own; it reaches clients inside the Items lists of
    /// both proposal responses.
    /// </summary>
    public class GetMaterialWithdrawalProposalItem
    {
        public string AssemblyOrderNumber { get; set; }
        public string SuperiorAONumber { get; set; }
        public long? AssemblyOrderInx { get; set; }
        public string AssemblyOrderTargetType { get; set; }
        public bool IsStockAssemblyOrder { get; set; }
        public string Keyword { get; set; }
        public string CustomerName { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        /// <summary>
        /// The three quantity members are non-nullable decimals that default to 0, while
        /// WithdrawalQuantity can stay null when no amount is set.
        /// </summary>
        public decimal TotalQuantity { get; set; }
        public decimal ProducedQuantity { get; set; }
        public decimal OpenQuantity { get; set; }
        public decimal? WithdrawalQuantity { get; set; }
        public bool IsPrinted { get; set; }
        public long? WithdrawalStockNumber { get; set; }
        public long? OrderNumber { get; set; }
        public ConsignmentState ConsignmentState { get; set; }
        public ProducibleState ProducibleState { get; set; }
        public decimal? TotalCostCenterTimeAmount { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? InfoDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsFixedStartDate { get; set; }
        public string CostCenter { get; set; }
        public string CostCenterDescription { get; set; }
        public long? SupplierNumber { get; set; }
        public string SupplierName { get; set; }
        public int Priority { get; set; }
        public bool IsConsignmentApproved { get; set; }
        public bool IsItemLocked { get; set; }
        public bool IsItemIncomplete { get; set; }
        public bool IsItemSuspended { get; set; }
        public bool IsItemPassThrou { get; set; }
        public decimal? DeliveryDays { get; set; }
        public bool IsConsignmentLocked { get; set; }
        public bool IsExportedCSV { get; set; }
        public bool ExportAgainCSV { get; set; }
        /// <summary>
        /// Unlike the other dates in this row, this one is not nullable, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ExportDateCSV { get; set; }

        /// <summary>
        /// Holds extra per-row values keyed by string, next to the fixed members; the dictionary
        /// itself may be null.
        /// </summary>
        public Dictionary<string, string> ProfilingValues { get; set; }

        /// <summary>
        /// The element type is this same class, so sub-items can hold further sub-items to any
        /// depth; null and empty lists are both possible.
        /// </summary>
        public List<GetMaterialWithdrawalProposalItem> MaterialWithdrawalProposalSubItems { get; set; }

        public int MaterialCoverageStatus { get; set; }

        public DateTime? MaterialCoverageCalcDate { get; set; }
    }

    [DataContract]
    public class GetMaterialWithdrawalProposalRequest : ServiceRequest
    {
        [DataMember]
        public long? MaterialWithdrawalProposalNumber { get; set; }

        [DataMember]
        public List<long> WithdrawalStocks { get; set; }

        [DataMember]
        public string AssemblyOrderNumber { get; set; }

        [DataMember]
        public long? EmployeeNumber { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// As a bool? it allows three cases: true, false, or null with no value set.
        /// </summary>
        [DataMember]
        public bool? OnlyPrintedAssemblyOrders { get; set; }

        [DataMember]
        public List<long> OrganizationalUnits { get; set; }

        /// <summary>
        /// Each of the three date ranges has its own nullable From and To ends, so one end can be
        /// given without the other.
        /// </summary>
        [DataMember]
        public DateTime? FromStartDate { get; set; }

        [DataMember]
        public DateTime? ToStartDate { get; set; }

        [DataMember]
        public DateTime? FromInfoDate { get; set; }

        [DataMember]
        public DateTime? ToInfoDate { get; set; }

        [DataMember]
        public DateTime? FromEndDate { get; set; }

        [DataMember]
        public DateTime? ToEndDate { get; set; }

        [DataMember]
        public string AdditionalWhere { get; set; }

        /// <summary>
        /// These two DisableCheckFor flags match those of CreateMaterialWithdrawalProposalRequest
        /// and default to false.
        /// </summary>
        [DataMember]
        public bool DisableCheckFor_WithoutProductionStockTransfer { get; set; }

        [DataMember]
        public bool DisableCheckFor_WithoutConsumptionPosting { get; set; }

        [DataMember]
        public bool IgnoreConsignmentLock { get; set; }

        [DataMember]
        public List<string> ProductionCostCenterNumbers { get; set; }

        [DataMember]
        public List<string> AdditionalProfilingColumns { get; set; }

    }

    [DataContract]
    public class GetMaterialWithdrawalProposalResponse : ServiceResponse
    {
        [DataMember]
        public List<GetMaterialWithdrawalProposalItem> Items { get; set; }

        /// <summary>
        /// Returned separately from the request's WithdrawalStocks, so the two lists need not
        /// match.
        /// </summary>
        [DataMember]
        public List<long> UsedStocks { get; set; }

    }
}
