using System.Runtime.Serialization;
using System.Collections.Generic;   

using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.Common;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Response for getting the value of a profiling from itm criteria.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProfilingValuesFromItemCriteriaResponse:ServiceResponse
	{	        
		/// <summary>
		/// Gets or sets the ProfilingCriterions property.
		/// </summary>
		[DataMember]
        public List<ProfilingCriterion> ProfilingCriterions
		{
			// Null when not filled; the element type lives in another namespace.
			get;
			set;
		}
	}
}
