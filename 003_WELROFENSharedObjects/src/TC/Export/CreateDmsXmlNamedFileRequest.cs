/*
 * Asks for a DMS XML file for one document, picked by a DocumentType string and a double
 * DocumentNumber, along with a ParameterFileName string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Export
{
	[DataContract]
	public class CreateDmsXmlNamedFileRequest : ServiceRequest
	{
		[DataMember]
		public string DocumentType { get; set; }

		[DataMember]
		public double DocumentNumber { get; set; }

		[DataMember]
		public string ParameterFileName { get; set; }
	}	
}
