using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	/// <summary>
	/// Asks for the protocol of a price list import, identified by run, supplier, log file name and
	/// profile name.
	/// </summary>
	public class ImportItemPriceListProtocolRequest : Globals.Web.ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? TanIndex { get; set; }

		[DataMember]
		public long? SupplierNumber { get; set; }

		/// <summary>
		/// LogFileName and ProfileName are strings, so they may be null when not sent.
		/// </summary>
		[DataMember]
		public string LogFileName { get; set; }

        [DataMember]
        public string ProfileName { get; set; }

        [DataMember]
        public bool WithoutLockedItems { get; set; }

        /// <summary>
        /// If true, the log is answered as html, others the dataset is compressed and answered.
        /// </summary>
        [DataMember]
        public bool ViewAsHtml { get; set; }

		#endregion Public Properties
	}
}
