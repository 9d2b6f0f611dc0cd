/*
 * Starts a price list import for a compressed data set, with separate nullable valid-from dates
 * for purchase and sales prices, a nullable TanIndex and Index, and a sales price increase type.
 */
using System.Runtime.Serialization;
using System;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportPriceListRequest : Globals.Web.ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? TanIndex { get; set; }

		[DataMember]
		public long? Index { get; set; }

		[DataMember]
		public DateTime? PurchasePriceValidFrom { get; set; }

		[DataMember]
		public DateTime? SalesPriceValidFrom { get; set; }

        /// <summary>
        /// Backing field for SalesPriceIncreaseType; the property only reads and writes it, so it
        /// behaves like an auto-property.
        /// </summary>
        private SalesPriceIncreaseEnum _salesPriceIncreaseType;
		[DataMember]
		public SalesPriceIncreaseEnum SalesPriceIncreaseType
		{
			get { return _salesPriceIncreaseType; }
			set { _salesPriceIncreaseType = value; }
		}

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		#endregion Public Properties
	}
}
