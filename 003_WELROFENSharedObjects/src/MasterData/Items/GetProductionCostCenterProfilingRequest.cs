using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for getting production cost center profiling  search definitions.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProductionCostCenterProfilingRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets DefinitionIndex.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Int64? DefinitionIndex 
        {
            // Nullable, so a request can go out without naming a definition.
            get;
            set;
        }
    	}
}
