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
	/// Response for production cost center criteria profiling.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProductionCostCenterCriteriaProfilingResponse:ServiceResponse
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets Description.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string Description 
        {
            // May be null when not filled.
            get;
            set;
        }
    		
		/// <summary>
		/// Gets or sets the ProfilingCriteria property.
		/// </summary>
		[DataMember]
        public List<ProductionCostCenterProfilingCriterion> ProfilingCriteria
		{
			// Each criterion comes with its own RowState; null when not filled.
			get;
			set;
		}
	}
}
