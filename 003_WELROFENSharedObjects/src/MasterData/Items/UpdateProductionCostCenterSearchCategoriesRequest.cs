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
	/// Request for updating production cost center search category assignments.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class UpdateProductionCostCenterSearchCategoriesRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets SearchCategoryType.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public SearchCategoryTypeForProductionCostCenter SearchCategoryType 
        {
            // Not nullable, so an unset value is sent as the enum's default.
            get;
            set;
        }
    
        /// <summary>
        /// <para>
        /// Gets or sets Number.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Int64? Number 
        {
            // Nullable, so a request can go out without a number.
            get;
            set;
        }
    			/// <summary>
		/// Gets or sets the AssignedValues property.
		/// </summary>
		[DataMember]
        public List<System.String> AssignedValues
		{
			// Plain strings, duplicates allowed; null is not rejected here.
			get;
			set;
		}
	}
}
