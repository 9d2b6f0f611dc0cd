using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


//###[PROTECTED REGION START]NAMESPACE_ASSIGNEMENTS
// document all used namespaces here
//###[PROTECTED REGION END]NAMESPACE_ASSIGNEMENTS

namespace WELROFEN.SharedObjects.MasterData.Items
{		
	/// <summary>
	/// <para>
	/// Request for getting hierarchical multiple item assignments according to given criterion.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetHierarchicalMultipleAssignmentsRequest:ServiceRequest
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
            // Same four keys as the matching update request; none is checked for null here.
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
            // Names the parent criterion, while Criterion names the child.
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
            // Value of the parent criterion that limits the result.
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
            // Child criterion whose values are returned.
            get;
            set;
        }
	}
}
