/*
 * Returns the requested order positions packed into one compressed data set byte array that the
 * receiver must unpack.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Export
{
	[DataContract]
	public class GetOrderPositionsResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public byte[] CompressedDataSet { get; set; }

		#endregion Public Properties
	}	
}
