/*
 * Returns the item price list protocol as a compressed data set that the receiver must unpack.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportItemPriceListProtocolResponse : Globals.Web.ServiceResponse
	{
		#region Public Properties

		[DataMember]
        public byte[] CompressedDataSet { get; set; }

		#endregion Public Properties
	}
}
