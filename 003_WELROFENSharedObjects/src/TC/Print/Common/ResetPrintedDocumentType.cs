using WELROFEN.SmartMethods;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
	/// <summary>
	/// The document types supported for reset printed status
	/// </summary>
	public enum ResetPrintedDocumentType
	{
		/// <summary>
		/// Offers/ Orders
		/// </summary>
		[ResetPrintedDescriptionAttribute("ANGEBOTE", "GEDRUCKT", "NUMMER", "ANGEBOTSNUMMER")]
		OffersOrder = 0,

		/// <summary>
		/// Delivery Note
		/// </summary>
		[ResetPrintedDescriptionAttribute("LIEFERSCHEINE", "D", "INX", "LSNUMMER")]
		DeliveryNote = 1,

		/// <summary>
		/// Invoice
		/// </summary>
		[ResetPrintedDescriptionAttribute("RECHNUNGEN", "D", "INX", "RENUMMER")]
		Invoice = 2
	}

	/// <summary>
	/// Additional information for document types
	/// </summary>
	public class ResetPrintedDescription
		: StringValueAttribute
	{
		/// <summary>
		/// A map that is used to associate a document type enumeration with a document type description
		/// </summary>
		public Dictionary<ResetPrintedDocumentType, string> DocumentTitle
		{
			get { return _DocumentTitle; }
			set { _DocumentTitle = value; }
		}
		private Dictionary<ResetPrintedDocumentType, string> _DocumentTitle;

        // needed to create table for storing the printed status
        /// <summary>
        /// Gets or sets the selected columns which will be used when generating the table for storing the printed status.
        /// </summary>
        public List<string> ColumnNames
        {
            get
            {
                return _ColumnNames;
            }
            set
            {
                _ColumnNames = value;
            }
        }
        private List<string> _ColumnNames;

        /// <summary>
        /// Creates a new instance of ResetPrintedDescription
        /// </summary>
        /// <param name="documentTitle">Document types name</param>
        /// <param name="printedStatus">Printed flag column in the table</param>
        /// <param name="indexColumn">Index key column in the table</param>
        /// <param name="columnLink">Column linked to the 'index key column'</param>
		public ResetPrintedDescription(string documentTitle, string printedStatus, string indexColumn, string columnLink)
        {
			// A new dictionary and list are built for each attribute instance, so no state is
			// shared between enum members.
			_DocumentTitle = new Dictionary<ResetPrintedDocumentType, string>();
			_DocumentTitle.Add(ResetPrintedDocumentType.OffersOrder, documentTitle);

			// The column list is positional: index 0 is the printed flag, 1 the index key, 2 the
			// linked column. For DeliveryNote this gives ["D", "INX", "LSNUMMER"].
			_ColumnNames = new List<string>();
			// Consumers read by position, so this add order must match the constructor parameter
			// order.
			_ColumnNames.Add(printedStatus);
			_ColumnNames.Add(indexColumn);
			_ColumnNames.Add(columnLink);
		}
	}
}
