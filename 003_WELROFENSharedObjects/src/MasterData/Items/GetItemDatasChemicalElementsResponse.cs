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
	/// Response for getting item chemical elements.
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class GetItemDatasChemicalElementsResponse:ServiceResponse
	{	        
		/// <summary>
		/// Gets or sets the ChemicalElements property.
		/// </summary>
		[DataMember]
        public List<ChemicalElement> ChemicalElements
		{
			// One list entry per element; null when not filled.
			get;
			set;
		}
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
            // Text form of the item number, returned beside the list.
            get;
            set;
        }
        /// <summary>
        /// <para>
        /// Gets or sets ItemDescription.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>						
        [DataMember]
        public string ItemDescription 
        {
            // May be null when not filled.
            get;
            set;
        }
	}
}
