using System;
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
	/// Request for setting production cost centr profiling search definitions.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class SetProductionCostCenterProfilingRequest:ServiceRequest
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
    		
		/// <summary>
		/// Gets or sets the SearchCategories property.
		/// </summary>
		[DataMember]
        public List<ItemSearchCategory> SearchCategories
		{
			// The list to store under DefinitionIndex; may be null or empty.
			get;
			set;
		}
	}
}
