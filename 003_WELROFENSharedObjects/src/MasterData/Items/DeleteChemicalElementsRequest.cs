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
	/// Request for deleting item chemical elements.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class DeleteChemicalElementsRequest:ServiceRequest
	{	        	
		/// <summary>
		/// Gets or sets the Indexe property.
		/// </summary>
		[DataMember]
        public List<System.Int64> Indexe
		{
			// Indexes of the chemical elements to delete; the list is neither checked for null or
			// empty nor cleared of duplicates here.
			get;
			set;
		}
	}
}
