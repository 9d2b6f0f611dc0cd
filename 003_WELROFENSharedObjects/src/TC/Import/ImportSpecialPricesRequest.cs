/*
 * Sends special prices to import as a compressed data set, together with an optional int Code.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportSpecialPricesRequest : Globals.Web.ServiceRequest
	{      
		#region Public Properties

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		[DataMember]
		public int? Code { get; set; }

		#endregion Public Properties
	}
}
