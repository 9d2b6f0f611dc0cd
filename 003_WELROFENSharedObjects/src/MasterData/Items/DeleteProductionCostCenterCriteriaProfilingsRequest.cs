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
	/// Request for deleting Production Cost Center Criteria Profilings.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class DeleteProductionCostCenterCriteriaProfilingsRequest:ServiceRequest
	{	        	
		/// <summary>
		/// Gets or sets the Indexe property.
		/// </summary>
		[DataMember]
        public List<System.Int64> Indexe
		{
			// Identifies the profilings to delete by index; null or empty lists are not rejected
			// here, and duplicates are not removed.
			get;
			set;
		}
	}
}
