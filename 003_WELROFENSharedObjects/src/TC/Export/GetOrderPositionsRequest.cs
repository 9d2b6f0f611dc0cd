/*
 * Asks for order positions by their AposIndexe long values, the same key list that the cancel
 * export request uses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Export
{
	[DataContract]
	public class GetOrderPositionsRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public List<long> AposIndexe { get; set; }

		#endregion Public Properties
	}	
}
