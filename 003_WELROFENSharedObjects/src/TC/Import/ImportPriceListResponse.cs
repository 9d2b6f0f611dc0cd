/*
 * Returns the result of the price list import packed into one compressed data set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportPriceListResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		#endregion Public Properties
	}
}
