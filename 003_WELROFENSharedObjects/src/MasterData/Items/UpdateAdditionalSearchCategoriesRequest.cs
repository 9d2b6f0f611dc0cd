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
	/// Request for updating additional search category assignmentsw.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class UpdateAdditionalSearchCategoriesRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets ItemNumber.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemNumber 
        {
            // Held as text, so leading zeros are kept as given.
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
