/*
 * Request carrying an assembly order number, a compressed data set as bytes and message texts; the
 * response adds no members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class UpdateMaterialTransferRequest : ServiceRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}

		[DataMember()]
		public byte[] CompressedDataSet {get;set;}

		/// <summary>
		/// A public field rather than a property; DataMember still serializes it.
		/// </summary>
		[DataMember()]
		public string[] MessageText;
	}

	[DataContract()]
	public class UpdateMaterialTransferResponse : ServiceResponse{

	}
}
