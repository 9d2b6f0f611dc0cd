/*
 * Carries the inspection fields read by GetAOLabelsForAONumberResponse: an AO number plus the
 * inspected flag, date, user and info text. The response adds no members.
 */
using WELROFEN.Globals.Web;
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	public class SaveAOInspectionRequest : ServiceRequest
	{
		public string AONumber { get; set; }

		public bool Inspected { get; set; }

		public DateTime InspectedDate { get; set; }
		public string InspectedUser { get; set; }
		public string InfoText { get; set; }
	}

	public class SaveAOInspectionResponse : ServiceResponse
	{

	}
}
