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
	/// Request for getting production cost center search category assignments.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetProductionCostCenterSearchCategoriesRequest:ServiceRequest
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
            // An enum with no nullable wrapper, so an unset value is sent as the enum's default.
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
            // Nullable, so the type can be sent without a number.
            get;
            set;
        }
    	}
}
