/*
 * Carries packaging state for one AO number, flag, date and user, matching the packaging label
 * response's fields; the response adds no members.
 */
using WELROFEN.Globals.Web;
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	public class SaveAOPackagingRequest : ServiceRequest
	{
		public string AONumber { get; set; }

		public bool Packed { get; set; }

		public DateTime PackagingDate { get; set; }
		public string PackagingUser { get; set; }

	}

	public class SaveAOPackagingResponse : ServiceResponse
	{

	}
}
