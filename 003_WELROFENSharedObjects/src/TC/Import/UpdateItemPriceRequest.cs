/*
 * Asks for item prices to be updated for a run and supplier, both nullable, with the
 * NoSupplierMainSupplier and WithoutLockedItems flags false unless set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class UpdateItemPriceRequest : Globals.Web.ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? TanIndex { get; set; }

		[DataMember]
		public long? SupplierNumber { get; set; }

        [DataMember]
        public bool NoSupplierMainSupplier { get; set; }

        [DataMember]
        public bool WithoutLockedItems { get; set; }

		#endregion Public Properties
	}
}
