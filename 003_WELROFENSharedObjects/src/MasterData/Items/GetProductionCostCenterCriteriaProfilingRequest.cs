using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for production cost center criteria profiling.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProductionCostCenterCriteriaProfilingRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets SearchCategory.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string SearchCategory 
        {
            // Free text; null or empty values are not rejected here.
            get;
            set;
        }
    	}
}
