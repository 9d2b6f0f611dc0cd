using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	/// <summary>
	/// Starts a Callero home delivery order import; besides the shared members it has
	/// CreateDeliveryNote and OrganisationUnit.
	/// </summary>
	public class ImportCalleroHomeDeliveryOrdersRequest : Globals.Web.ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? TanIndex { get; set; }

		[DataMember]
		public string DeliveryMode { get; set; }

        [DataMember]
		public long? StockNumber { get; set; }

        [DataMember]
		public decimal? StockLocationNumber { get; set; }
 
        /// <summary>
        /// CreateDeliveryNote is a plain bool, so it is false unless the caller sets it.
        /// </summary>
        [DataMember]
		public bool CreateDeliveryNote { get; set; }       

		[DataMember]
		public long? OrganisationUnit { get; set; }

		#endregion Public Properties
	}
}
