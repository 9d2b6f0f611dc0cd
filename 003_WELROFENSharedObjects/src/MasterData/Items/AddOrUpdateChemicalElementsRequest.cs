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
	/// No Information for AddOrUpdateChemicalElementsRequest!
	/// </para>
	/// 	
	/// </summary>		
	[DataContract]
	public class AddOrUpdateChemicalElementsRequest:ServiceRequest
	{		
        /// <summary>
        /// <para>
        /// Gets or sets ChemicalElements.
        /// </para>
        /// <para>
        /// No information for the remark!
        /// </para>		
        /// </summary>
        [DataMember]
        public List<ChemicalElement> ChemicalElements 
        {
            // One list carries both new and changed entries; each element's RowState marks which
            // one it is. May be null.
            get;
            set;
        }
	}
}
