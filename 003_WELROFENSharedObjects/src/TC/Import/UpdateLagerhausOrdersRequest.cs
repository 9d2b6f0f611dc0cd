/*
 * Sends edited Lagerhaus order data back as a compressed data set for the run that the nullable
 * TanIndex picks.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class UpdateLagerhausOrdersRequest : Globals.Web.ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public long? TanIndex { get; set; }

		#endregion Public Properties
	}
}
