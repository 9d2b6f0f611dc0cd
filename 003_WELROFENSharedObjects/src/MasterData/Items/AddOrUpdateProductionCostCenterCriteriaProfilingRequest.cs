using System.Runtime.Serialization;
using System.Collections.Generic;   

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for production cost center criteria profiling add or update.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class AddOrUpdateProductionCostCenterCriteriaProfilingRequest:ServiceRequest
	{	        
		/// <summary>
		/// Gets or sets the ProfilingCriteria property.
		/// </summary>
		[DataMember]
        public List<ProductionCostCenterProfilingCriterion> ProfilingCriteria
		{
			// One list for both new and changed criteria; each criterion's RowState tells which.
			get;
			set;
		}
	}
}
