/*
 * Lookup pair keyed by an AO number; the response echoes the number and adds the order's index,
 * item, quantity, dates and packaging state. Neither class carries data contract attributes.
 */
using WELROFEN.Globals.Web;
using System;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	public class GetAOLabelsForAONumberForPackagingRequest : ServiceRequest{

		public string AONumber { get; set; }
	}

	public class GetAOLabelsForAONumberForPackagingResponse : ServiceResponse{

		public string AONumber { get; set; }

		public long AOIndex { get; set; }

		public string Keyword { get; set; }

		public string ItemNumber { get; set; }

		public double TotalQuantity { get; set; }

		public DateTime DeliveryDate {get;set;}
		public DateTime PlannedEndDate { get; set; }

		public bool Packed { get; set; }

		public DateTime PackagingDate { get; set; }
		public string PackagingUser { get; set; }

		public double RequestedCartons { get; set; }
        /// <summary>
        /// These three dates are nullable, unlike the ones above, so an unset value stays null
        /// instead of DateTime.MinValue.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? InfoDate { get; set; }

	}
}
