/*
 * Asks for the fields of the price list profile picked by a nullable Index value.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class GetPriceListProfileFieldsRequest : Globals.Web.ServiceRequest
	{	
		#region Public Properties

		[DataMember]
		public long? Index { get; set; }

		#endregion Public Properties
	}
}
