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
	/// Request for moving one or more criterions to another search category.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class MoveCriterionToAnotherSearchCategoryRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets ToSearchCategory.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ToSearchCategory 
        {
            // Free text with no check against known categories.
            get;
            set;
        }
								
        /// <summary>
        /// <para>
        /// Gets or sets IsStep10.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public bool IsStep10 
        {
            // Defaults to false, so the step-10 path is taken only when a caller sets it.
            get;
            set;
        }
    		
		/// <summary>
		/// Gets or sets the CriterionIndexes property.
		/// </summary>
		[DataMember]
        public List<System.Int64> CriterionIndexes
		{
			// Criteria to move; may be null or empty, and duplicates are kept.
			get;
			set;
		}
	}
}
