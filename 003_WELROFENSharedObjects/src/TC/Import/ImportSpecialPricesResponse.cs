using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportSpecialPricesResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public List<string> Errors { get; set; }

		[DataMember]
		public List<string> Messages { get; set; }

		/// <summary>
		/// The amount of inserted entries.
		/// </summary>
		[DataMember]
		public int InsertCount { get; set; }

		/// <summary>
		/// The amount of updated entries.
		/// </summary>
		[DataMember]
		public int UpdateCount { get; set; }

		#endregion Public Properties
	}
}
