/*
 * Returns two string lists for a relation: the available values and the related values.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
	public class LoadDefaultValuesForRelationResponse: ServiceResponse
	{
		[DataMember]
		public List<string> AvailableValues { get; set; }
		[DataMember]
		public List<string> RelatedValues { get; set; }

	}
}
