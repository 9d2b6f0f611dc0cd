/*
 * Filter set for the ReorganizeDwhProduction run: an optional assembly order date window, an
 * open-orders switch, an assembly item number range, and lists of supplier, manufacturer and
 * grouping values. The response adds no members.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {

    [DataContract()]
    public class ReorganizeDwhProductionRequest : ServiceRequest {

        /// <summary>
        /// Both date bounds and OnlyOpenAssemblyOrders are nullable, so each criterion can be left
        /// unset on its own.
        /// </summary>
        [DataMember()]
        public DateTime? AssemblyOrderDateFrom { get; set; }

        [DataMember()]
        public DateTime? AssemblyOrderDateTo { get; set; }

        [DataMember()]
        public bool? OnlyOpenAssemblyOrders { get; set; }

        [DataMember()]
        public string FromAssemblyItemNumber { get; set; }

        [DataMember()]
        public string ToAssemblyItemNumber { get; set; }

        /// <summary>
        /// The number lists hold doubles, not integers, so a value such as 12 arrives as 12.0; a
        /// null list and an empty list remain distinct values.
        /// </summary>
        [DataMember()]
        public List<double> SupplierNumber { get; set; }

        [DataMember()]
        public List<string> Manufacturer { get; set; }

        [DataMember()]
        public List<double> MainGroupNumber { get; set; }

        [DataMember()]
        public List<double> AssortmentNumber { get; set; }

        [DataMember()]
        public List<double> GroupNumber { get; set; }

        [DataMember()]
        public List<double> RowNumber { get; set; }

    }

    [DataContract()]
    public class ReorganizeDwhProductionResponse : ServiceResponse {

    }
}
