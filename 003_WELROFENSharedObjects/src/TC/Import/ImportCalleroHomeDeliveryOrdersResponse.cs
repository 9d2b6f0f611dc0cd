/*
 * Reply to a Callero home delivery import that holds a compressed data set, separate error and
 * warning message lists, and delivery note numbers; each list stays null unless the responder
 * fills it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportCalleroHomeDeliveryOrdersResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
        public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public List<string> ErrorMessages { get; set; }

		[DataMember]
		public List<string> Warnings { get; set; }

		[DataMember]
		public List<long> DeliveryNoteNumbers { get; set; }

		#endregion Public Properties
	}
}
