/*
 * Selects one default-value relation by its type, parent value, parent code and child code. The
 * reply to this request carries lists of available and related values.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
	[DataContract]
	public class LoadDefaultValuesForRelationRequest : ServiceRequest
	{
		[DataMember]
		public DefaultValueRelationsType RelationsType { get; set; }
		[DataMember]
		public string ParentValue { get; set; }
		[DataMember]
		public long ParentCode { get; set; }
		[DataMember]
		public long ChildCode { get; set; }
	}
}
