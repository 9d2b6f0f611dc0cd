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
	/// Request for updating hierarchical multiple item assignments according to given criterion.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class UpdateHierarchicalMultipleAssignmentsRequest:ServiceRequest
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
            // These four strings together pick the assignment set; none is checked for null here.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets HigherRankingCriterion.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string HigherRankingCriterion 
        {
            // Names the parent criterion in the hierarchy, while Criterion names the child.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Value.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string Value 
        {
            // Value of the higher-ranking criterion that limits which assignments are changed.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets Criterion.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public string Criterion 
        {
            // Child criterion whose assignments are replaced by AssignedValues.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets AssignedValues.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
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
