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
	/// Request for getting item chemical elements.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetItemDatasChemicalElementsRequest:ServiceRequest
	{	        
        /// <summary>
        /// <para>
        /// Gets or sets ItemIndex.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public System.Int64? ItemIndex 
        {
            // Nullable, so a request can be sent without an item index.
            get;
            set;
        }
    	}
}
