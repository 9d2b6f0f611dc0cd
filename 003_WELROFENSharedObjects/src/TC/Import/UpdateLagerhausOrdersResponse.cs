/*
 * Returns the updated data set and TanIndex; here TanIndex is a plain long, unlike the nullable
 * one in the request.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class UpdateLagerhausOrdersResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public long TanIndex { get; set; }

		#endregion Public Properties
	}
}
