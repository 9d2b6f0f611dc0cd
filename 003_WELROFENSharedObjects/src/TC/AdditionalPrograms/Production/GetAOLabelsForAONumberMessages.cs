/*
 * Lookup pair keyed by an AO number whose response returns the order's index, item, quantity and
 * dates with its inspection state and info text, the same fields SaveAOInspectionRequest sends.
 */
using WELROFEN.Globals.Web;
using System;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	public class GetAOLabelsForAONumberRequest : ServiceRequest{

		public string AONumber { get; set; }
	}

	public class GetAOLabelsForAONumberResponse : ServiceResponse{

		public string AONumber { get; set; }

		public long AOIndex { get; set; }

		public string Keyword { get; set; }

		public string ItemNumber { get; set; }

		public double TotalQuantity { get; set; }

		public DateTime DeliveryDate {get;set;}
		public DateTime EndDate { get; set; }

		public bool Inspected { get; set; }

		public DateTime InspectedDate { get; set; }
		public string InspectedUser { get; set; }
		public string InfoText { get; set; }
	}
}
