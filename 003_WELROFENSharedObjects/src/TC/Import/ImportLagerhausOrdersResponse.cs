/*
 * Reply to a Lagerhaus import that holds a compressed data set and separate error and warning
 * lists, each of which stays null unless the responder fills it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportLagerhausOrdersResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
        public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public List<string> ErrorMessages { get; set; }

		[DataMember]
		public List<string> Warnings { get; set; }

		#endregion Public Properties
	}
}
