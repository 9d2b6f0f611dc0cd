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
	/// Response for  getting hierarchical multiple item assignments according to given criterion.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetHierarchicalMultipleAssignmentsResponse:ServiceResponse
	{		
        /// <summary>
        /// <para>
        /// Gets or sets AvailableValues.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public List<System.String> AvailableValues 
        {
            // Not kept disjoint from AssignedValues by this type; null when not filled.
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
            // Plain strings, duplicates allowed; null when not filled.
            get;
            set;
        }
	}
}
