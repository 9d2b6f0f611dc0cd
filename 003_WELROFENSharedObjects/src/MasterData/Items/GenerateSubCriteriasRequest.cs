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
	/// Request for item subcriterias generation
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GenerateSubCriteriasRequest:ServiceRequest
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
            // Free text naming the category; not checked against known categories here.
            get;
            set;
        }
    		
		/// <summary>
		/// Gets or sets the CriterionIndexes property.
		/// </summary>
		[DataMember]
        public List<System.Int64> CriterionIndexes
		{
			// Criteria to generate sub-criteria for; may be null or empty, and duplicates are
			// kept.
			get;
			set;
		}
	}
}
