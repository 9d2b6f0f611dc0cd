/*
 * Returns the updated data set and TanIndex; here TanIndex is a plain long, so unlike in the
 * request it can never be null.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class UpdateCalleroHomeDeliveryOrdersResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public long TanIndex { get; set; }

		#endregion Public Properties
	}
}
